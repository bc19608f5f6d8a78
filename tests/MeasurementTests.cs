/*
 * Drives the measurement dialog Messen through the main form's private Add and Edit handlers,
 * fills its boxes and presses OK by reflection, then checks the rows in the user's .dbu file, the
 * list view and the calculations. Further tests call Data's deletion and chart index thinning
 * directly, and load an older file to see it converted.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Diet_Buddy;
using Xunit;

namespace Tests
{
    public class MeasurementTests : TestBase
    {
        /// <summary>Opens Messen as the main window's Add or Edit button does</summary>
        private static Messen Open(MainForm form, string button)
        {
            // The handler gets a null sender; while the dialog is open the main form stays
            // disabled, and the dialog just opened is the last of its owned forms.
            Call(form, button, null, EventArgs.Empty);
            Assert.False(form.Enabled);
            return (Messen)form.OwnedForms.Last();
        }

        /// <summary>Fills Messen's text boxes and presses OK</summary>
        private static void Enter(Messen messen, string weight, string neck, string waist = "", string hips = "")
        {
            Field<TextBox>(messen, "textWeight").Text = weight;
            Field<TextBox>(messen, "textNeck").Text = neck;
            Field<TextBox>(messen, "textWaist").Text = waist;
            Field<TextBox>(messen, "textHips").Text = hips;
            Call(messen, "BtnMessenOKClick", null, null);
        }

        /// <summary>The measurement lines of the user's .dbu file, after its header and week lines</summary>
        private static string[] Rows(string name)
        {
            return File.ReadAllLines(UserFile(name), Encoding.Unicode).Skip(2).ToArray();
        }

        [Fact]
        public void AnAddWithTheTapeMeasureSavesAWomansHipsAndShowsHerValues()
        {
            MainForm form = new MainForm();
            CreateUser(form, "Anna", true);
            // Switching to the tape measure before Add makes Messen ask for waist and hips as
            // well.
            form.general.bodyfatscale = false;
            Enter(Open(form, "BtnAddClick"), "140.5", "13", "30", "38");

            Assert.True(form.Enabled);
            string[] fields = Assert.Single(Rows("Anna")).Split(';');
            // After the date the row holds hips, neck, waist and weight, not the order in which
            // the boxes are filled.
            Assert.Equal(new[] { "38", "13", "30", "140.5" }, fields.Skip(1).ToArray());
            // 495 / (1.29579 - 0.35004 log10(55 x 2.54) + 0.221 log10(65 x 2.54)) - 450
            Assert.Equal(28.26, form.CalcBodyFat(form.data.GetData(0)), 2);
            // The expected 23.38 equals 703 x 140.5 / 65², from the stored weight and Anna's
            // height of 65.
            Assert.Equal(23.38, form.CalcBMI(form.data.GetData(0)), 2);
            ListViewItem row = Assert.Single(Field<ListView>(form, "lvMeasurements").Items.Cast<ListViewItem>());
            // The list shows the weight with one decimal in the current culture, so the expected
            // text is formatted the same way.
            Assert.Equal((140.5).ToString("0.0"), row.SubItems[1].Text);
        }

        [Fact]
        public void AnAddOnTheScaleGivesItsPercentageBackFromCalcBodyFat()
        {
            MainForm form = new MainForm();
            CreateUser(form, "Ben", false);
            // On the scale only weight and a second value are entered; that second value, typed
            // into the neck box, comes back as the body fat percentage.
            Enter(Open(form, "BtnAddClick"), "180", "20");

            Assert.Single(Rows("Ben"));
            // A new MainForm reloads Ben's file, so these lines check that the percentage survives
            // the round trip, whichever form does the calculation.
            Assert.Equal(20, new MainForm().CalcBodyFat(form.data.GetData(0)), 2);
            Assert.Equal(20, form.CalcBodyFat(new MainForm().data.GetData(0)), 2);
        }

        [Fact]
        public void AnEditChangesTheSelectedMeasurementAndKeepsItsDate()
        {
            MainForm form = new MainForm();
            CreateUser(form, "Anna", true);
            form.general.bodyfatscale = false;
            Enter(Open(form, "BtnAddClick"), "140.5", "13", "30", "38");
            Enter(Open(form, "BtnAddClick"), "139", "13", "30", "38");
            string date = Rows("Anna")[0].Split(';')[0];

            // The form is shown before an item is selected, so the list view has its window when
            // the selection is made and read.
            form.Show();
            Field<ListView>(form, "lvMeasurements").Items[0].Selected = true;
            Messen messen = Open(form, "BtnEditClick");
            Assert.Equal("140.5", Field<TextBox>(messen, "textWeight").Text);
            Enter(messen, "138", "13", "31", "38");

            string[] rows = Rows("Anna");
            Assert.Equal(2, rows.Length);
            // The edited row keeps its place and date, now with waist 31 and weight 138, while the
            // second row still ends in 139.
            Assert.Equal(date + ";38;13;31;138", rows[0]);
            Assert.EndsWith(";139", rows[1]);
        }

        [Fact]
        public void ADeleteRemovesTheMeasurementFromFileListAndCharts()
        {
            MainForm form = new MainForm();
            CreateUser(form, "Ben", false);
            Enter(Open(form, "BtnAddClick"), "180", "20");
            Enter(Open(form, "BtnAddClick"), "178", "19");

            // What the Delete button does once the question is answered with Yes
            form.data.DeleteItem(0);
            form.inout.SaveMeasurements(form.user, form.data);
            form.FormAktualisieren();

            Assert.EndsWith(";178", Assert.Single(Rows("Ben")));
            Assert.Single(Field<ListView>(form, "lvMeasurements").Items.Cast<ListViewItem>());
            Assert.Equal(new[] { 0 }, form.data.DiagrammIndizes(30));
        }

        [Theory]
        [InlineData("1.2.3")]
        [InlineData("")]
        public void AWrongWeightKeepsTheDialogOpenAndSavesNothing(string weight)
        {
            MainForm form = new MainForm();
            CreateUser(form, "Ben", false);
            Messen messen = Open(form, "BtnAddClick");
            Enter(messen, weight, "20");

            // For a weight with two points or with no text at all, the dialog stays open, the main
            // form stays disabled, and neither file nor data gains a row.
            Assert.False(messen.IsDisposed);
            Assert.False(form.Enabled);
            Assert.Empty(Rows("Ben"));
            Assert.Equal(0, form.data.GetLength());
        }

        [Fact]
        public void TheLinkSwitchesBetweenScaleAndTapeMeasureAndSavesTheChoice()
        {
            MainForm form = new MainForm();
            CreateUser(form, "Anna", true);
            Messen messen = Open(form, "BtnAddClick");
            TextBox waist = Field<TextBox>(messen, "textWaist");
            Assert.False(waist.Visible);

            RichTextBox text = Field<RichTextBox>(messen, "lblMessen");
            // The point lies one character into the word here, nudged one pixel right and two down
            // to fall inside it; OnMouseClick is protected, so it is invoked directly.
            Point link = text.GetPositionFromCharIndex(text.Text.IndexOf("here") + 1);
            Call(text, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, link.X + 1, link.Y + 2, 0));

            Assert.True(waist.Visible);
            Assert.True(Field<TextBox>(messen, "textHips").Visible);
            Assert.False(form.general.bodyfatscale);
            // A new General reads the preferences again, showing that the switch to the tape
            // measure was saved.
            Assert.False(new General().bodyfatscale);
        }

        [Fact]
        public void DeleteItemRemovesTheFirstAMiddleAndTheLastEntry()
        {
            Data data = new Data();
            for (int i = 1; i <= 5; i++)
                data.AddDataSet(new DataSet { Weight = i });
            // Trace: 1,2,3,4,5 loses index 0 to give 2,3,4,5, then index 1 to give 2,4,5, then
            // index 2 to give 2,4.
            data.DeleteItem(0);
            data.DeleteItem(1);
            data.DeleteItem(2);
            Assert.Equal(new float[] { 2, 4 }, data.GetArray().Cast<DataSet>().Select(d => d.Weight).ToArray());
        }

        [Fact]
        public void DiagrammIndizesDropsEntriesOlderThan180DaysAndThinsToTheGap()
        {
            Data data = new Data();
            Assert.Null(data.DiagrammIndizes(3));
            DateTime now = DateTime.Now;
            foreach (int daysAgo in new[] { 300, 170, 100, 99, 50, 1, 0 })
                data.AddDataSet(new DataSet { date = now.AddDays(-daysAgo) });

            // Gap 170 / 3 days: 100 days ago is far enough from 170, 99 and 50 are not, 1 is; the last always stays.
            Assert.Equal(new[] { 1, 2, 5, 6 }, data.DiagrammIndizes(3));
            // With a count of 6 every entry within 180 days stays; the one 300 days ago is dropped
            // in both cases.
            Assert.Equal(new[] { 1, 2, 3, 4, 5, 6 }, data.DiagrammIndizes(6));
        }

        [Fact]
        public void AVersion1FileIsConvertedToVersion2OnLoad()
        {
            MainForm form = new MainForm();
            CreateUser(form, "Anna", true);
            long date = new DateTime(2026, 1, 5).ToBinary();
            // The file has the older header and one measurement row, but no week line.
            File.WriteAllLines(UserFile("Anna"), new[] { "<DietBuddy DataFile v1.0 - DO NOT CHANGE!>", date + ";38;13;30;140.5" }, Encoding.Unicode);

            MainForm next = new MainForm();
            Assert.Equal(1, next.data.GetLength());
            Assert.Equal(1, next.data.CurrentWeek);
            string[] lines = File.ReadAllLines(UserFile("Anna"), Encoding.Unicode);
            // Loading starts the user at week 1, and the converted file gains a week line ending
            // in 1 between the new header and the unchanged row, with no backup copy left beside
            // it.
            Assert.Equal("<DietBuddy DataFile v2.0 - DO NOT CHANGE!>", lines[0]);
            Assert.EndsWith(";1", lines[1]);
            Assert.Equal(date + ";38;13;30;140.5", lines[2]);
            Assert.False(File.Exists(UserFile("Anna") + ".bak"));
        }
    }
}
