using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Diet_Buddy;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// Every test starts from a Data folder without the files the program writes; shipped data stays.
    /// </summary>
    public abstract class TestBase : IDisposable
    {
        protected static readonly string DataPath = Path.Combine(Application.StartupPath, "Data");

        protected TestBase()
        {
            foreach (string name in new[] { "users.ini", "lastuser.ini", "preferences.ini", "advertisements.lst" })
                File.Delete(Path.Combine(DataPath, name));
            foreach (string file in Directory.GetFiles(DataPath, "*.dbu"))
                File.Delete(file);
        }

        /// <summary>Closes the windows a test left open (splash screens, dialogs)</summary>
        public void Dispose()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                form.Dispose();
        }

        /// <summary>
        /// Creates a user through the New user dialog's OK, as the User menu does
        /// </summary>
        protected static User CreateUser(MainForm form, string name, bool female)
        {
            NewUser dialog = new NewUser(form);
            Field<TextBox>(dialog, "textName").Text = name;
            Field<TextBox>(dialog, "textAge").Text = "30";
            Field<TextBox>(dialog, "textHeight").Text = female ? "65" : "70";
            Field<RadioButton>(dialog, "rbMale").Checked = !female;
            Call(dialog, "BtnOKClick", null, EventArgs.Empty);
            return form.user;
        }

        /// <summary>A private field of a form, such as a control of its designer file</summary>
        protected static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        /// <summary>Calls a private method of a form, such as an event handler</summary>
        protected static object Call(object owner, string name, params object[] args)
        {
            return owner.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(owner, args);
        }

        /// <summary>
        /// Runs the action, closing each message box that it shows, and returns the boxes' captions
        /// </summary>
        protected static List<string> CloseMessages(Action action)
        {
            List<string> captions = new List<string>();
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    captions.Add(box.Text);
                    box.Close();
                }
            };
            timer.Start();
            action();
            timer.Dispose();
            return captions;
        }

        protected static string UserFile(string name)
        {
            return Path.Combine(DataPath, name + ".dbu");
        }
    }
}
