/*
 * Starts the Windows Forms application and runs MainForm until it closes.
 */
using System;
using System.Windows.Forms;

namespace Diet_Buddy
{
    sealed class Program
    {
        /// <summary>
        /// Application entry point.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            // Must be called before any window is created.
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }
    }
}
