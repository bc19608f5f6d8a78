/*
 * Keeps three on/off preferences in a Unicode text file in a Data folder beside the executable.
 * The constructor makes the folder and then either writes the defaults or reads the file. The file
 * holds a version header line, then one boolean per line. A v2.0 file is read and at once
 * rewritten in the v2.1 layout. Setters change memory only, so callers must call SavePrefs to keep
 * changes.
 */
using System;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Diet_Buddy
{
    /// <summary>
    /// General Options and Settings
    /// Version 2.1
    /// </summary>
    public class General
    {
        /// <summary>
        /// These defaults are what the first save writes, and they stay in effect when the header
        /// is not recognised.
        /// </summary>
        private bool _tips = false;
        private bool _splash = true;
        private bool _bodyfatscale = true;

        public General()
        {
            // The folder must exist before SavePrefs can create the file inside it.
            if (!Directory.Exists(Application.StartupPath + "\\Data"))
                Directory.CreateDirectory(Application.StartupPath + "\\Data");

            if (!File.Exists(Application.StartupPath + "\\Data\\preferences.ini"))
                SavePrefs();
            else
                LoadPrefs();
        }

        private void LoadPrefs()
        {
            string file = Application.StartupPath + "\\Data\\preferences.ini";
            StreamReader sr = new StreamReader(file, Encoding.Unicode);

            // The first line is the version header and selects the layout of the remaining lines.
            // An empty file returns null here and counts as an unknown header.
            string line = sr.ReadLine();
            switch ((line ?? "").Trim())
            {
                case "<DietBuddy Preferences v2.1>": // V2.1 add bodyfatscale option
                    line = sr.ReadLine();
                    // Boolean.Parse accepts the "True" and "False" text that bool.ToString writes,
                    // and it throws on other text or on a missing line.
                    _splash = Boolean.Parse(line);
                    line = sr.ReadLine();
                    _tips = Boolean.Parse(line);
                    line = sr.ReadLine();
                    _bodyfatscale = Boolean.Parse(line);
                    sr.Close();
                    break;
                case "<DietBuddy Preferences v2.0>":
                    LoadPrefs_2_0(sr);
                    break;
                default:
                    sr.Close();
                    MessageBox.Show("Invalid file format for preferences file. Using defaults.", "ERROR");
                    break;
            }
        }

        /// <summary>
        /// A v2.0 file has no bodyfatscale line, so that setting keeps its default of true, and the
        /// rewrite gives the file the v2.1 header.
        /// </summary>
        private void LoadPrefs_2_0(StreamReader sr)
        {
            string line = sr.ReadLine();
            _splash = Boolean.Parse(line);
            line = sr.ReadLine();
            _tips = Boolean.Parse(line);
            sr.Close();
            SavePrefs();
        }

        public void SavePrefs()
        {
            string file = Application.StartupPath + "\\Data\\preferences.ini";
            // FileMode.Create truncates an existing file, so every save replaces the whole file.
            FileStream fs = new FileStream(file, FileMode.Create);
            StreamWriter sw = new StreamWriter(fs, Encoding.Unicode);
            // The header and the line order (splash, tips, bodyfatscale) must match the order in
            // which LoadPrefs reads them.
            sw.WriteLine("<DietBuddy Preferences v2.1>");
            sw.Flush();
            sw.WriteLine(_splash.ToString());
            sw.Flush();
            sw.WriteLine(_tips.ToString());
            sw.Flush();
            sw.WriteLine(_bodyfatscale.ToString());
            sw.Flush();
            sw.Close();
            fs.Close();
        }

        // General Properties for Diet_Buddy.General
        public bool splash 
        {
            get { return _splash; } 
            set { _splash = value; }
        }
        public bool tips
        {
            get { return _tips; }
            set { _tips = value; }
        }
        public bool bodyfatscale
        {
            get { return _bodyfatscale; }
            set { _bodyfatscale = value; }
        }

    }
}
