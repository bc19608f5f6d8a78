/*
 * Checks the workout plan shipped in the program's folder, paging through its weeks on the main
 * form, printing a week through PrintEngine and stepping through a GIF's frames. The chosen week
 * is saved, so a new MainForm shows it again; printing runs through a preview controller so pages
 * can be counted without a printer.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using Diet_Buddy;
using Xunit;

namespace Tests
{
    public class WorkoutTests : TestBase
    {
        [Fact]
        public void TheShippedPlanLoadsWithItsIntrosExercisesAndPictures()
        {
            // No user is needed; a new MainForm loads the plan by itself.
            Workout workout = new MainForm().workout;
            Assert.Equal(2, workout.GetWeeks());
            for (int week = 1; week <= 2; week++)
            {
                Assert.StartsWith("Week " + week + ":", workout.GetIntro(week));
                Assert.Equal(2, workout.GetWeekInfo(week));
                for (int j = 0; j < 2; j++)
                {
                    Assert.False(string.IsNullOrEmpty(workout.GetName(week, j)));
                    Assert.EndsWith("\r\n", workout.GetDescr(week, j));
                    Assert.True(File.Exists(workout.GetGIFfile(week, j)));
                }
            }
            Assert.Equal("Squats", workout.GetName(1, 0));
            Assert.Equal("3 x 15", workout.GetNumber(2, 1));
        }

        [Fact]
        public void TheNextWeekIsSavedAndFoundAgainWithinTheWeeksOfThePlan()
        {
            MainForm form = new MainForm();
            CreateUser(form, "Anna", true);
            Assert.True(Field<TabPage>(form, "tabWorkout").Enabled);
            // Going back from week 1 leaves the week at 1, and the second step forward from week 2
            // stays at 2, the plan's last week.
            Call(form, "BtnPrevWeekClick", null, EventArgs.Empty);
            Assert.Equal(1, form.data.CurrentWeek);
            Call(form, "BtnNextWeekClick", null, EventArgs.Empty);
            Call(form, "BtnNextWeekClick", null, EventArgs.Empty);
            Assert.Equal(2, form.data.CurrentWeek);

            MainForm next = new MainForm();
            Assert.Equal(2, next.data.CurrentWeek);
            // Moving to a week stores today as its start, and the label and exercise list of the
            // reopened form show week 2.
            Assert.Equal(DateTime.Today, next.data.WeekStartDate.Date);
            Assert.StartsWith("Week 2 of 2", Field<Label>(next, "lblWeek").Text);
            Assert.Equal("Lunges: 3 x 10 each leg", Field<ListBox>(next, "lstExercises").Items[0]);
        }

        [Fact]
        public void ThePrintedWeekGivesMorePagesWhenItHoldsMoreExercisesThanFitOnOne()
        {
            MainForm form = new MainForm();
            CreateUser(form, "Anna", true);
            // CreatePrintEngine is private and reached through Call; the current week alone fits
            // on one page.
            PrintEngine engine = (PrintEngine)Call(form, "CreatePrintEngine");
            Assert.Single(Preview(engine));

            // Twelve more exercises, each with a two-line description and a picture, overflow the
            // first page.
            for (int i = 0; i < 12; i++)
                engine.AddPrintObject(new PrintExercise { name = "Squats", number = "3 x 10", description = "Bend\r\nStand up\r\n", imgpath = form.workout.GetGIFfile(1, 0) });
            Assert.True(Preview(engine).Length > 1);
        }

        [Fact]
        public void AnExerciseWithoutDescriptionTextPrints()
        {
            MainForm form = new MainForm();
            CreateUser(form, "Anna", true);
            PrintEngine engine = (PrintEngine)Call(form, "CreatePrintEngine");
            // A description of only a space and a line break still prints, on one page.
            engine.AddPrintObject(new PrintExercise { name = "Rest", number = "1", description = " \r\n", imgpath = form.workout.GetGIFfile(1, 0) });
            Assert.Single(Preview(engine));
        }

        private static PreviewPageInfo[] Preview(PrintEngine engine)
        {
            // PreviewPrintController renders each page into memory, so printing yields the list of
            // pages instead of paper.
            PreviewPrintController controller = new PreviewPrintController();
            engine.PrintController = controller;
            engine.Print();
            return controller.GetPreviewPageInfo();
        }

        [Fact]
        public void GifImageStepsThroughTheFramesWithEachFramesDelay()
        {
            // The first frame shows for 500, the second for 300, and a third call wraps back to
            // the first frame's 500.
            GifImage gif = new GifImage(new MainForm().workout.GetGIFfile(1, 0));
            Assert.Equal(2, gif.FrameCount);
            Bitmap first = (Bitmap)gif.GetNextFrame();
            Assert.Equal(500, gif.DisplayTime);
            Bitmap second = (Bitmap)gif.GetNextFrame();
            Assert.Equal(300, gif.DisplayTime);
            Assert.NotEqual(first.GetPixel(0, 0), second.GetPixel(0, 0));
            gif.GetNextFrame();
            Assert.Equal(500, gif.DisplayTime);

            // A still JPEG counts as one frame and gets a display time of 1000.
            GifImage still = new GifImage(Path.Combine(Application.StartupPath, "Graphics", "bodyfatscale.jpg"));
            Assert.Equal(1, still.FrameCount);
            still.GetNextFrame();
            Assert.Equal(1000, still.DisplayTime);
        }
    }
}
