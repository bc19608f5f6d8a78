/*
 * Reads and writes the program's plain-text files in a Data folder beside the executable: the user
 * list, the last-used user, one measurement file per user, an advertisement list and the workout
 * plan. The constructor loads the user list first and then restores the last user's measurements
 * into the main form, so it must finish before other members are used. Users are held in an array
 * that is grown or shrunk by copying into a new array. Measurement files begin with a version
 * header; version 1 files are rewritten as version 2 when loaded. Rewrites keep a ".bak" copy that
 * is restored if writing throws.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Net;
using System.IO;
using System.Text;
using System.Globalization;
using Microsoft.Win32;

namespace Diet_Buddy
{
    public class InOut
    {
        /// <summary>
        /// Main form whose user, data and workout fields this class fills in directly.
        /// </summary>
        private MainForm formMain;
        
        /// <summary>
        /// In-memory user list, kept in the same order as the lines of users.ini; it starts empty
        /// so that Length is valid when no file exists.
        /// </summary>
        private User[] users = new User[0];
        
        public InOut(MainForm f)
        {
            // The form must be stored before LoadMeasurements runs, because that method can write
            // through formMain.data.
            formMain = f;
            // The user list has to be loaded before the last-user name below can be matched
            // against it.
            LoadUsers();

            //Load last user she/he used
            string lastuser = LoadLastUser();
            // A null name means lastuser.ini is missing, so no user is preselected.
            if (lastuser != null)
            {
                bool foundUser = false;
                int i = 0;
                for (; i < users.Length; i++)
                {
                    if (lastuser.Equals(users[i].Name))
                    {
                        foundUser = true;
                        break;
                    }
                }
                if (foundUser)
                {
                    formMain.user = users[i];
                    formMain.data = LoadMeasurements(users[i]);
                }
                else
                {
                    // The stored name no longer matches any user, so the stale file is removed and
                    // the next start skips this lookup.
                    File.Delete(Application.StartupPath + "\\Data\\lastuser.ini");
                }
            }
        }
        /// <summary>
        /// Writes one line per ad in the form image;link;description;time in UTF-16, overwriting
        /// any existing file; LoadAds reads the same layout back.
        /// </summary>
        public void SaveAds(string filename, AdElement[] ads)
        {
            FileStream fs = new FileStream(filename, FileMode.Create);
            StreamWriter sw = new StreamWriter(fs, System.Text.Encoding.Unicode);
            for (int i = 0; i < ads.Length; i++)
            {
                // Fields are joined without escaping, so a ';' inside any field would shift the
                // columns when the line is read back.
                string line = ads[i].image + ";" + ads[i].link + ";" + ads[i].description + ";" + ads[i].time;
                sw.WriteLine(line);
                sw.Flush();
            }
            sw.Close();
            fs.Close();
        }
        /// <summary>
        /// Reads ad lines and keeps only ads whose image file exists locally, downloading web
        /// images into the Graphics folder first; when any download entry was seen, the list is
        /// saved again with local paths.
        /// </summary>
        public AdElement[] LoadAds(string filename)
        {
            AdElement[] allAds = new AdElement[0];
            AdElement[] temp;
            AdElement ad;
            string[] fields;
            string readLine;
            bool writeToFile = false;
            
            StreamReader sr = new StreamReader(filename, System.Text.Encoding.Unicode);
            while ((readLine = sr.ReadLine()) != null)
            {
                ad = new AdElement();
                fields = null;
                // Each line needs at least three fields, because the link and description are read
                // without checking the count; the display time is optional and defaults to 0.
                fields = readLine.Split(';');
                ad.link = fields[1];
                ad.description = fields[2];
                if (fields.Length >= 4)
                    ad.time = int.Parse(fields[3]);
                else
                    ad.time = 0;

                if (fields[0].Contains("http://"))
                {
                    writeToFile = true;
                    try
                    {
                        int i = fields[0].LastIndexOf('/');
                        ad.image = Application.StartupPath + "\\Graphics\\" + fields[0].Substring(i + 1);
                        if (!File.Exists(ad.image))
                        {
                            using (WebClient wc = new WebClient())
                                wc.DownloadFile(fields[0], ad.image);
                            // The downloaded copy is hidden in the Graphics folder.
                            File.SetAttributes(ad.image, FileAttributes.Hidden);
                        }
                    }
                    catch (Exception)
                    {
                        // A failed download or path error drops only this ad; reading continues
                        // with the next line.
                        continue;
                    }
                }
                else
                {
                    ad.image = fields[0];
                }

                // Ads whose image is still missing are left out; a kept ad is appended by copying
                // into an array one element longer.
                if(File.Exists(ad.image))
                {
                    temp = new AdElement[allAds.Length];
                    allAds.CopyTo(temp, 0);
                    allAds = new AdElement[temp.Length + 1];
                    temp.CopyTo(allAds, 0);
                    allAds[allAds.Length - 1] = ad;
                }
            }
            sr.Close();
            if (writeToFile)
            {
                // The rewrite always goes to Data\advertisements.lst, whatever file name was
                // passed in, and contains only the ads kept above.
                SaveAds(Application.StartupPath + "\\Data\\advertisements.lst", allAds);
            }
            return allAds;
        }
        /// <summary>
        /// Returns the field itself; AddUser and DeleteUser replace it with a new array, so an
        /// array fetched earlier does not show later changes.
        /// </summary>
        public User[] GetUsers()
        {
            return users;
        }
        public int GetUserCount()
        {
            return users.Length;
        }
        /// <summary>
        /// Appends the user in memory, then appends only that user's line to users.ini.
        /// </summary>
        public void AddUser(User user)
        {
            int i = users.Length;
            if (i > 0)
            {
                User[] temp = new User[i];
                users.CopyTo(temp, 0);
                users = new User[i + 1];
                temp.CopyTo(users, 0);
                users[i] = user;
            }
            else
            {
                users = new User[1];
                users[0] = user;
            }

            // Here i is the old length, which is the index of the user just added in both
            // branches.
            SaveUser(users[i]);
        }
        /// <summary>
        /// Appends one user line to users.ini, creating the Data folder when needed, and writing
        /// the header line first when the file does not exist yet.
        /// </summary>
        private void SaveUser(User user)
        {
            if (!Directory.Exists(Application.StartupPath + "\\Data"))
            {
                Directory.CreateDirectory(Application.StartupPath + "\\Data");
            }
            
            // The line written is for the user passed in, but nothing is written while the
            // in-memory list is empty.
            if (users.Length == 0) 
                return;
            
            string filename = Application.StartupPath + "\\Data\\users.ini";
            
            if (!File.Exists(filename))
            {
                FileStream fs = new FileStream(filename, FileMode.Create);
                StreamWriter sw = new StreamWriter(fs, System.Text.Encoding.Unicode);
                sw.WriteLine("<DietBuddy UserList v1.0 - DO NOT CHANGE!>");
                sw.Flush();

                CultureInfo ci = new CultureInfo("en-us");
                // Fields are name; creation date as DateTime.ToBinary; age; height; female flag;
                // numMeasurements, formatted with en-US culture so the file reads the same on any
                // locale; LoadUsers reads only the first five.
                string line = user.Name + ";" + user.CreationDate.ToBinary().ToString(ci) + ";" + user.Age.ToString(ci) + ";" + user.Height.ToString(ci)
                            + ";" + user.Female.ToString(ci) + ";" + user.numMeasurements.ToString(ci);
                sw.WriteLine(line);
                sw.Flush();
                sw.Close();
                fs.Close();
            }
            else
            {
                // Existing file: the header is already there, so the line is appended after the
                // last user.
                FileStream fs = new FileStream(filename, FileMode.Append);
                StreamWriter sw = new StreamWriter(fs, System.Text.Encoding.Unicode);
                CultureInfo ci = new CultureInfo("en-us");
                string line = user.Name + ";" + user.CreationDate.ToBinary().ToString(ci) + ";" + user.Age.ToString(ci) + ";" + user.Height.ToString(ci)
                            + ";" + user.Female.ToString(ci) + ";" + user.numMeasurements.ToString(ci);
                sw.WriteLine(line);
                sw.Flush();
                sw.Close();
                fs.Close();
            }
        }
        /// <summary>
        /// Fills the user array from users.ini; a missing folder or file leaves the list empty, and
        /// a wrong first line shows an error and loads nothing.
        /// </summary>
        private void LoadUsers()
        {
            if (!Directory.Exists(Application.StartupPath + "\\Data") ||
                !File.Exists(Application.StartupPath + "\\Data\\users.ini")) 
                return;
            
            string filename = Application.StartupPath + "\\Data\\users.ini";
            StreamReader sr = new StreamReader(filename, System.Text.Encoding.Unicode);
            string readLine = sr.ReadLine();
            // The header must match exactly apart from surrounding whitespace; an empty file would
            // give a null first line here.
            if (!readLine.Trim().Equals("<DietBuddy UserList v1.0 - DO NOT CHANGE!>"))
            {
                sr.Close();
                MessageBox.Show("Invalid File Format!", "Error");
                return;
            }

            string[] fields;
            User user; 
            User[] temp;
            int i;
            CultureInfo ci = new CultureInfo("en-us");
            // Each following line is one user; fewer than five fields or unparsable numbers make
            // the parse throw out of the constructor.
            while ((readLine = sr.ReadLine()) != null)
            {
                user = new User();
                fields = null;
                fields = readLine.Split(';');
                user.Name = fields[0];
                // The creation date comes back from the 64-bit value written by ToBinary, so kind
                // and ticks are preserved.
                user.CreationDate = DateTime.FromBinary(Convert.ToInt64(fields[1]));
                user.Age = int.Parse(fields[2], ci);
                user.Height = int.Parse(fields[3], ci);
                user.Female = bool.Parse(fields[4]);
                
                // Appends by copying into an array one longer; e.g. with 2 users, i is 2 and the
                // new user lands at users[2].
                i = users.Length;
                temp = new User[i];
                users.CopyTo(temp, 0);
                users = new User[i + 1];
                temp.CopyTo(users, 0);
                users[i] = user;
            }
            sr.Close();
        }
        /// <summary>
        /// Removes the first user with a matching name, deletes that user's .dbu measurement file
        /// and rewrites users.ini from the remaining list; an unmatched name shows a message and
        /// changes nothing.
        /// </summary>
        public void DeleteUser(User user)
        {
            {
                //We must delete the user's file as well
                if (users.Length == 0) return;
                bool foundUser = false;
                int i = -1;
                // Linear search starting from -1, so i ends on the matching index; when nothing
                // matches, i stops at Length - 1 with foundUser still false.
                while (!foundUser && i < users.Length - 1)
                {
                    i++;
                    if (user.Name.Equals(users[i].Name)) foundUser = true;
                }
                if (foundUser)
                {
                    //Delete the user's file
                    string filename = CreateValidFilename(users[i].Name);
                    filename = Application.StartupPath + "\\Data\\" + filename + ".dbu";
                    if (File.Exists(filename))
                    {
                        File.Delete(filename);
                    }


                    //Now delete it from the users.ini file
                    int length = users.Length;
                    // Three cases rebuild the array without index i: a single user empties it, the
                    // last index drops the tail, and otherwise the elements after i shift down by
                    // one.
                    if (length == 1)
                    {
                        users = new User[0];
                    }
                    else if (length - 1 == i) // last element is to be deleted
                    {
                        User[] temp2 = new User[length - 1];
                        for (int j = 0; j < length - 1; j++)
                        {
                            temp2[j] = users[j];
                        }
                        users = new User[length - 1];
                        temp2.CopyTo(users, 0);
                    }
                    else
                    {
                        // Example with 4 users and i = 1: users[0] stays at 0, users[2] and
                        // users[3] move to 1 and 2.
                        User[] temp2 = new User[length - 1];
                        for (int j = 0; j < i; j++)
                        {
                            temp2[j] = users[j];
                        }
                        for (int j = i + 1; j < length; j++)
                        {
                            temp2[j - 1] = users[j];
                        }
                        users = new User[length - 1];
                        temp2.CopyTo(users, 0);
                    }


                    //Save them in the file. The user file has already been deleted
                    File.Delete(Application.StartupPath + "\\Data\\users.ini");
                    // users.ini was deleted just before, so the first SaveUser call recreates it
                    // with its header and the rest append; when no users remain, no file is
                    // written.
                    for (i = 0; i < users.Length; i++)
                    {
                        SaveUser(users[i]);
                    }
                    return;
                }
                // Reached only when no name matched.
                MessageBox.Show("Could not find user");
            }
        }
        /// <summary>
        /// Returns the first line of lastuser.ini, or null if the file does not exist.
        /// </summary>
        private string LoadLastUser()
        {
            if (!File.Exists(Application.StartupPath + "\\Data\\lastuser.ini")) return null;
            StreamReader sr = new StreamReader(Application.StartupPath + "\\Data\\lastuser.ini", System.Text.Encoding.Unicode);
            string lastUser = sr.ReadLine();
            sr.Close();
            return lastUser;
        }
        /// <summary>
        /// Overwrites lastuser.ini with just the user's name, which the constructor later looks up
        /// in the user list.
        /// </summary>
        public void SaveLastUser(User user)
        {
            if (!Directory.Exists(Application.StartupPath + "\\Data"))
            {
                Directory.CreateDirectory(Application.StartupPath + "\\Data");
            }

            // FileMode.Create truncates, so only the latest name is kept.
            FileStream fs = new FileStream(Application.StartupPath + "\\Data\\lastuser.ini", FileMode.Create);
            StreamWriter sw = new StreamWriter(fs, System.Text.Encoding.Unicode);
            sw.WriteLine(user.Name);
            sw.Flush();
            sw.Close();
            fs.Close();
        }
        /// <summary>
        /// Appends one measurement line to the user's file when it already has the version 2
        /// header; otherwise the whole file is written by SaveMeasurements.
        /// </summary>
        public void SaveMeasurement(User user, DataSet dat)
        {
            // A user without a name has no file name, so nothing is saved.
            if (user.Name == null) return;
            string filename = CreateValidFilename(user.Name);
            filename = Application.StartupPath + "\\Data\\" + filename + ".dbu";

            if (!Directory.Exists(Application.StartupPath + "\\Data") ||
                !File.Exists(filename))
            {
                // The full rewrite uses formMain.data rather than dat, so dat is written only if
                // it is already part of that collection.
                SaveMeasurements(user, formMain.data);
            }
            else
            {
                StreamReader sr = new StreamReader(filename, System.Text.Encoding.Unicode);
                string readLine = sr.ReadLine();
                sr.Close();
                // An older or unknown header is replaced by a full version 2 rewrite instead of
                // appending to a file with the wrong layout.
                if (!readLine.Trim().Equals("<DietBuddy DataFile v2.0 - DO NOT CHANGE!>"))
                {
                    SaveMeasurements(user, formMain.data);
                    return;
                }
                // Backup is taken before appending so the previous contents can be restored if the
                // write throws.
                File.Copy(filename, filename + ".bak", true);
                try
                {
                    FileStream fs = new FileStream(filename, FileMode.Append);
                    StreamWriter sw = new StreamWriter(fs, System.Text.Encoding.Unicode);
                    CultureInfo ci = new CultureInfo("en-us");
                    // Same layout as the measurement lines written by SaveMeasurements: date as
                    // ToBinary; hips; neck; waist; weight, all en-US formatted.
                    string line = dat.date.ToBinary().ToString(ci) + ";" + dat.Hips.ToString(ci) + ";" + dat.Neck.ToString(ci)
                                + ";" + dat.Waist.ToString(ci) + ";" + dat.Weight.ToString(ci);
                    sw.WriteLine(line);
                    sw.Flush();
                    sw.Close();
                    fs.Close();
                }
                catch (Exception x)
                {
                    // On a write error the backup overwrites the partly written file and is then
                    // removed.
                    MessageBox.Show(x.Message, "ERROR");
                    //The file is corrupt and needs to be rewritten
                    if (File.Exists(filename + ".bak"))
                    {
                        File.Copy(filename + ".bak", filename, true);
                        File.Delete(filename + ".bak");
                        MessageBox.Show("An error occured while saving. Fortunately, all data could be saved!", "Warning");
                    }
                    else
                    {
                        MessageBox.Show("An error occured while saving. Some data could be missing.", "Warning");
                    }
                    return;
                }
                // A successful append no longer needs the backup.
                if (File.Exists(filename + ".bak"))
                {
                    File.Delete(filename + ".bak");
                }
            }
        }
        /// <summary>
        /// Rewrites the user's whole .dbu file: the version 2 header, a line with week start date
        /// and current week, then one line per measurement; returns false after restoring the
        /// backup if writing throws.
        /// </summary>
        public bool SaveMeasurements(User user, Data data)
        {
            if (user.Name == null) return false;
            string filename = CreateValidFilename(user.Name);
            filename = Application.StartupPath + "\\Data\\" + filename + ".dbu";
            if (!Directory.Exists(Application.StartupPath + "\\Data"))
            {
                Directory.CreateDirectory(Application.StartupPath + "\\Data");
            }
            // Backup of the current file, used by the catch block below and deleted after a
            // successful write.
            if (File.Exists(filename))
            {
                File.Copy(filename, filename + ".bak", true);
            }
            try
            {
                FileStream fs = new FileStream(filename, FileMode.Create);
                StreamWriter sw = new StreamWriter(fs, System.Text.Encoding.Unicode);
                sw.WriteLine("<DietBuddy DataFile v2.0 - DO NOT CHANGE!>");
                sw.Flush();
                CultureInfo ci = new CultureInfo("en-us");

                // A week number of 0 is taken as "not started": week 1 starts now, and the same
                // values are copied into the form's data so both stay in step.
                if (data.CurrentWeek == 0)
                {
                    data.CurrentWeek = 1;
                    data.WeekStartDate = DateTime.Now;
                    formMain.data.CurrentWeek = 1;
                    formMain.data.WeekStartDate = data.WeekStartDate;
                }
                // Second line of a version 2 file, read back by LoadMeasurements before the
                // measurement lines.
                string line = data.WeekStartDate.ToBinary().ToString(ci) + ";" + data.CurrentWeek.ToString(ci);
                sw.WriteLine(line);
                sw.Flush();

                // Measurements are written in the order GetData returns them, and LoadMeasurements
                // adds them back in file order.
                for (int i = 0; i < data.GetLength(); i++)
                {
                    DataSet dat = data.GetData(i);
                    line = dat.date.ToBinary().ToString(ci) + ";" + dat.Hips.ToString(ci) + ";" + dat.Neck.ToString(ci)
                            + ";" + dat.Waist.ToString(ci) + ";" + dat.Weight.ToString(ci);
                    sw.WriteLine(line);
                    sw.Flush();
                }
                sw.Close();
                fs.Close();
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message, "ERROR");
                //The file is corrupt and needs to be rewritten
                if (File.Exists(filename + ".bak"))
                {
                    File.Copy(filename + ".bak", filename, true);
                    File.Delete(filename + ".bak");
                    MessageBox.Show("An error occured while saving. Fortunately, all data could be saved!", "Warning");
                }
                else
                {
                    MessageBox.Show("An error occured while saving. Some data could be missing.", "Warning");
                }
                // The caller is told the save failed even when the backup was restored.
                return false;
            }
            if (File.Exists(filename + ".bak"))
            {
                File.Delete(filename + ".bak");
            }
            return true;

        }
        /// <summary>
        /// Builds a Data object from the user's .dbu file; a missing file creates a new one
        /// starting week 1 now, and an unknown header shows an error and returns empty data.
        /// </summary>
        public Data LoadMeasurements(User user)
        {
            Data data = new Data();
            if (user.Name == null) return data;
            string filename = CreateValidFilename(user.Name);
            filename = Application.StartupPath + "\\Data\\" + filename + ".dbu";
            // First use for this user: the new file is written right away so later appends find a
            // version 2 file.
            if (!File.Exists(filename))
            {
                data.CurrentWeek = 1;
                data.WeekStartDate = DateTime.Now;
                SaveMeasurements(user, data);
                return data;
            }
            StreamReader sr = new StreamReader(filename, System.Text.Encoding.Unicode);
            string readLine = sr.ReadLine();
            bool convert = false;
            // Version 1 files have no week line, so the measurement lines start directly after the
            // header, and the file is converted after reading.
            if (readLine.Trim().Equals("<DietBuddy DataFile v1.0 - DO NOT CHANGE!>"))
            {
                convert = true;
            }
            else if (readLine.Trim().Equals("<DietBuddy DataFile v2.0 - DO NOT CHANGE!>"))
            {
                convert = false;
                // In version 2 the second line holds the week start date as ToBinary and the
                // current week number.
                readLine = sr.ReadLine();
                string[] fields = null;
                fields = readLine.Split(';');
                data.WeekStartDate = DateTime.FromBinary(Convert.ToInt64(fields[0]));
                CultureInfo ci = new CultureInfo("en-us");
                data.CurrentWeek = int.Parse(fields[1], ci);
            }
            else
            {
                sr.Close();
                MessageBox.Show(filename + "\r\nInvalid File Format! Could not load saved measurements", "ERROR");
                return data;
            }
            // Every remaining line must have five fields: date; hips; neck; waist; weight, numbers
            // in en-US format.
            while ((readLine = sr.ReadLine()) != null)
            {
               
                DataSet dataSet = new DataSet();
                string[] fields = null;
                fields = readLine.Split(';');
                CultureInfo ci = new CultureInfo("en-us");
                dataSet.date = DateTime.FromBinary(Convert.ToInt64(fields[0]));
                dataSet.Hips = float.Parse(fields[1], ci);
                dataSet.Neck = float.Parse(fields[2], ci);
                dataSet.Waist = float.Parse(fields[3], ci);
                dataSet.Weight = float.Parse(fields[4], ci);
                data.AddDataSet(dataSet); 
            }
            sr.Close();
            // Conversion rewrites the file in version 2 layout; if the loaded data still has week
            // 0, SaveMeasurements starts week 1 at the current time.
            if (convert)
            {
                if (File.Exists(filename))
                {
                    File.Copy(filename, filename + ".bak", true);
                }

                // SaveMeasurements keeps its own backup around the rewrite, so this copy is taken
                // before that one.
                if (!SaveMeasurements(user, data))
                {
                    if (File.Exists(filename + ".bak"))
                    {
                        File.Copy(filename + ".bak", filename, true);
                        File.Delete(filename + ".bak");
                        MessageBox.Show("An error occured while trying to convert a Diet Buddy version 1 into a verion 2 file. Fortunately, all data could be saved!", "Warning");
                    }
                    else
                    {
                        MessageBox.Show("An error occured while trying to convert a Diet Buddy version 1 into a verion 2 file. Some data could be missing.", "Warning");
                    }
                }
            }
            return data;
        }
        /// <summary>
        /// Saves the current workout week by rewriting the whole measurement file, since the week
        /// number and start date are stored there.
        /// </summary>
        public void SaveWorkoutWeek(User user, Data data)
        {
            if (user.Name == null) return;
            string filename = CreateValidFilename(user.Name);
            filename = Application.StartupPath + "\\Data\\" + filename + ".dbu";
            if (File.Exists(filename))
            {
                File.Copy(filename, filename + ".bak", true);
            }
            // The full rewrite is used because the week line sits at the top of the file and
            // cannot be changed by appending.
            if (!SaveMeasurements(user, data))
            {
                if (File.Exists(filename + ".bak"))
                {
                    File.Copy(filename + ".bak", filename, true);
                    File.Delete(filename + ".bak");
                    MessageBox.Show("An error occured while saving current workout week. Fortunately, all data could be saved!", "Warning");
                }
                else
                {
                    MessageBox.Show("An error occured while saving current workout week. Some data could be missing.", "Warning");
                }
            }
        }
        /// <summary>
        /// Removes every listed character so a user name can be used as a file name, e.g. "Ann Lee"
        /// becomes "AnnLee"; the result is what the .dbu file is named after.
        /// </summary>
        private string CreateValidFilename(string username)
        {
            char[] invalidChars = { ';', '=', '+', '<', '>', '|', '"', '[', ']', ' ', '\\', '?', '/', ':', '*' };
            int index = username.IndexOfAny(invalidChars);
            // Removal repeats until no listed character remains; an empty or all-invalid name
            // gives an empty string.
            while (index != -1)
            {
                username = username.Remove(index, 1);
                index = username.IndexOfAny(invalidChars);
            }
            return username;
        }
        /// <summary>
        /// Builds the form's workout from Data\Exercises: plan.dbw gives the number of weeks and
        /// the exercise count of each week, and weekN.dbw gives each week's intro and exercises.
        /// </summary>
        public void LoadWorkout()
        {
            string filepath = Application.StartupPath + "\\Data\\Exercises\\";
            string filename = filepath + "plan.dbw";
            if (!File.Exists(filename))
            {
                MessageBox.Show("Could not load workout plan!\r\nFile " + filename + " not found!", "ERROR");
                return;
            }
            // plan.dbw is read as UTF-8, while the week files below are read as UTF-16.
            StreamReader sr = new StreamReader(filename, System.Text.Encoding.UTF8);
            string readLine = sr.ReadLine();

            // First line is the number of weeks; the second line lists that many exercise counts
            // separated by ';', e.g. "3" then "4;5;6".
            int maxWeeks = int.Parse(readLine);
            formMain.workout = new Workout(maxWeeks);

            readLine = sr.ReadLine();
            string[] fields = readLine.Split(';');
            sr.Close();

            for (int i = 0; i < maxWeeks; i++ )
            {
                // Week numbers passed to Workout start at 1, while exercise indexes inside a week
                // start at 0.
                formMain.workout.InitWeek(i + 1, int.Parse(fields[i]));
            }
            // If a week file is missing or invalid, loading stops there and no workout is kept.
            for (int i = 0; i < maxWeeks; i++)
            {
                // Week files are named week1.dbw, week2.dbw and so on, one for each week counted
                // in plan.dbw.
                filename = filepath + "week" + (i + 1) + ".dbw";
                if (!File.Exists(filename))
                {
                    MessageBox.Show("Could not load workout week!\r\nFile " + filename + " not found!", "ERROR");
                    formMain.workout = null;
                    return;
                }
                sr = new StreamReader(filename, System.Text.Encoding.Unicode);
                readLine = sr.ReadLine();
                // Each week file must start with this exact header.
                if (!readLine.Trim().Equals("<DietBuddy WorkoutWeek v2.0>"))
                {
                    sr.Close();
                    MessageBox.Show("Invalid File Format!\r\n" + filename + "\r\nCould not load workout week", "ERROR");
                    formMain.workout = null;
                    return;
                }
                string descr = "";
                // Intro lines are gathered until a line reading "#end", each trimmed and ending
                // with a line break.
                while (!(readLine = sr.ReadLine().Trim()).Equals("#end"))
                {
                    descr += readLine + "\r\n";
                }
                formMain.workout.SetIntro(i + 1, descr);
                
                // Each exercise is three lines (name, number, GIF file) followed by description
                // lines ending with "#end"; the count comes from the plan set by InitWeek.
                for (int j = 0; j < formMain.workout.GetWeekInfo(i+1); j++)
                {
                    readLine = sr.ReadLine().Trim();
                    formMain.workout.SetName(i + 1, j, readLine);
                    readLine = sr.ReadLine().Trim();
                    formMain.workout.SetNumber(i + 1, j, readLine);
                    readLine = sr.ReadLine().Trim();
                    formMain.workout.SetGIFfile(i + 1, j, readLine);
                    descr = "";
                    // Description text is collected the same way as the intro, line by line up to
                    // "#end".
                    while (!(readLine = sr.ReadLine().Trim()).Equals("#end"))
                    {
                        descr += readLine + "\r\n";
                    }
                    formMain.workout.SetDescr(i + 1, j, descr);
                }
                sr.Close();
            }
            
        }
    }
}
