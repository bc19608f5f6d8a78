using System;
using System.Windows.Forms;

namespace Diet_Buddy
{
    /// <summary>
    /// Dialog that creates a user and makes it the selected one
    /// </summary>
    public partial class NewUser : Form
    {
        private MainForm formMain;

        public NewUser(MainForm f)
        {
            InitializeComponent();
            formMain = f;
        }

        /// <summary>
        /// Returns true when a field is blank or not a whole number, after focusing and selecting the
        /// first such field in the order name, age, height.
        /// </summary>
        private bool IsEmpty()
        {
            int number;
            if (textName.Text.Trim().Equals(""))
            {
                textName.Focus();
                textName.SelectAll();
            }
            else if (!int.TryParse(textAge.Text, out number))
            {
                textAge.Focus();
                textAge.SelectAll();
            }
            else if (!int.TryParse(textHeight.Text, out number))
            {
                textHeight.Focus();
                textHeight.SelectAll();
            }
            else
            {
                return false;
            }
            return true;
        }

        private void BtnOKClick(object sender, EventArgs e)
        {
            if (IsEmpty() == false)
            {
                User user = new User();
                user.Name = textName.Text.Trim();
                user.Age = int.Parse(textAge.Text);
                user.Height = int.Parse(textHeight.Text);
                user.Female = rbFemale.Checked;
                user.CreationDate = DateTime.Now;
                formMain.inout.AddUser(user);
                formMain.SelectUser(user);
                Close();
            }
        }
    }
}
