/*
 * Creates, switches and deletes users through the New user dialog, the switch menu and inout, then
 * checks the form's title, its tab states, the users.ini lines and the .dbu files, and that a new
 * MainForm reopens the last chosen user. A refused entry keeps the dialog open and selects the
 * offending box.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Diet_Buddy;
using Xunit;

namespace Tests
{
    public class UserTests : TestBase
    {
        [Fact]
        public void UsersCreatedInTheDialogCanBeSwitchedAndTheLastOneOpensNextTime()
        {
            MainForm form = new MainForm();
            Assert.Null(form.user);
            // Without a user the progress tab is disabled; once the next form opens with a user it
            // is enabled.
            Assert.False(Field<TabPage>(form, "tabProgress").Enabled);

            CreateUser(form, "Anna", true);
            CreateUser(form, "Ben", false);
            Assert.Equal("Ben", form.user.Name);
            Assert.Equal("Diet Buddy - Ben", form.Text);
            Assert.True(form.user.Height == 70 && !form.user.Female);
            Assert.True(File.Exists(UserFile("Anna")) && File.Exists(UserFile("Ben")));
            // The newly created user starts at week 1.
            Assert.Equal(1, form.data.CurrentWeek);

            ToolStripMenuItem switchUser = Field<ToolStripMenuItem>(form, "mnuSwitchUser");
            Assert.Equal(2, switchUser.DropDownItems.Count);
            // Item 0 of the switch menu is Anna, the first user created.
            switchUser.DropDownItems[0].PerformClick();
            Assert.Equal("Anna", form.user.Name);
            form.Dispose();

            MainForm next = new MainForm();
            // Switching is remembered, so the next form opens Anna rather than Ben, the last one
            // created.
            Assert.Equal("Anna", next.user.Name);
            Assert.Equal(2, next.inout.GetUserCount());
            Assert.True(Field<TabPage>(next, "tabProgress").Enabled);
        }

        [Fact]
        public void DeletingAUserRemovesItsFileAndLineWhileTheOthersStay()
        {
            MainForm form = new MainForm();
            CreateUser(form, "Anna", true);
            User ben = CreateUser(form, "Ben", false);
            User cleo = CreateUser(form, "Cleo", true);

            form.inout.DeleteUser(ben);
            Assert.False(File.Exists(UserFile("Ben")));
            string[] lines = File.ReadAllLines(Path.Combine(DataPath, "users.ini"), Encoding.Unicode);
            // Ben's line is gone, leaving Anna and Cleo as the second and third of three lines.
            Assert.Equal(3, lines.Length);
            Assert.StartsWith("Anna;", lines[1]);
            Assert.StartsWith("Cleo;", lines[2]);

            form.inout.DeleteUser(cleo);
            Assert.False(File.Exists(UserFile("Cleo")));
            Assert.True(File.Exists(UserFile("Anna")));
            Assert.Equal("Anna", Assert.Single(new MainForm().inout.GetUsers()).Name);
        }

        [Fact]
        public void ANameWithASlashColonOrStarKeepsItsMeasurementsInTheDataFolder()
        {
            MainForm form = new MainForm();
            // No message box appears; the file name drops the slash, colon, star and spaces, while
            // the stored user name keeps them.
            Assert.Empty(CloseMessages(() => CreateUser(form, "Ann/Lee: *", true)));
            Assert.True(File.Exists(UserFile("AnnLee")));
            Assert.Equal("Ann/Lee: *", new MainForm().user.Name);
        }

        [Theory]
        [InlineData(" ", "30", "65", "textName")]
        [InlineData("Anna", "3O", "65", "textAge")]
        [InlineData("Anna", "30", "65.5", "textHeight")]
        public void TheDialogRefusesAnEmptyNameAndAgeOrHeightThatAreNoWholeNumbers(string name, string age, string height, string refused)
        {
            MainForm form = new MainForm();
            NewUser dialog = new NewUser(form);
            // The dialog is shown so that focus and selection on the refused box can be checked.
            dialog.Show();
            Field<TextBox>(dialog, "textName").Text = name;
            Field<TextBox>(dialog, "textAge").Text = age;
            Field<TextBox>(dialog, "textHeight").Text = height;
            Call(dialog, "BtnOKClick", null, EventArgs.Empty);

            Assert.False(dialog.IsDisposed);
            Assert.Equal(0, form.inout.GetUserCount());
            Assert.Null(form.user);
            TextBox field = Field<TextBox>(dialog, refused);
            // The refused box gets the focus with its whole text selected; 3O has a letter O in
            // place of a zero.
            Assert.Same(field, dialog.ActiveControl);
            Assert.Equal(field.Text, field.SelectedText);
        }
    }
}
