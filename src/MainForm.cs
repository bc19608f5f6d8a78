using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Windows.Forms;

namespace Diet_Buddy
{
    /// <summary>
    /// Main window. Holds the objects that the other classes reach through it.
    /// </summary>
    public partial class MainForm : Form
    {
        /// <summary>Reads and writes the files under Data</summary>
        public InOut inout;
        /// <summary>Selected user; null when no user is selected</summary>
        public User user;
        /// <summary>Measurements and workout week of the selected user</summary>
        public Data data;
        /// <summary>Workout plan; null when it could not be loaded</summary>
        public Workout workout;
        /// <summary>Preferences</summary>
        public General general;
        /// <summary>Advertisements for the banner</summary>
        private Ads ads;
        /// <summary>Advertisement shown in the banner</summary>
        private AdElement ad;
        /// <summary>Animation of the selected exercise</summary>
        private GifImage gif;
        /// <summary>Last print job; keeps the page settings for the next one</summary>
        private PrintEngine printEngine;
        /// <summary>Back / Forward pages of the Decision tab</summary>
        private BrowserCache cache = new BrowserCache();
        /// <summary>True while the browser shows a page of the cache, which must not be added again</summary>
        private bool fromCache = false;
        /// <summary>Shown while the window loads, if the preferences say so</summary>
        private Splash splash;

        public MainForm()
        {
            InitializeComponent();
            general = new General();
            if (general.splash)
            {
                splash = new Splash();
                splash.Show();
                Application.DoEvents();
            }
            // data must exist before InOut: converting a v1 measurement file writes into it.
            data = new Data();
            inout = new InOut(this);
            ads = new Ads(this);
            inout.LoadWorkout();
            FormAktualisieren();
            NextAd();
            webDecision.Navigate(Path.Combine(Application.StartupPath, "Data", "Decision", "index.html"));
        }

        public bool IsConnectedToInternet()
        {
            return NetworkInterface.GetIsNetworkAvailable();
        }

        /// <summary>
        /// Body fat in percent from the circumferences (inches) and the height of the user.
        /// Messen's body fat scale mode inverts this formula.
        /// </summary>
        public float CalcBodyFat(DataSet ds)
        {
            double height = Math.Log10(user.Height * 2.54);
            if (user.Female)
                return (float)(495 / (1.29579 - 0.35004 * Math.Log10((ds.Waist + ds.Hips - ds.Neck) * 2.54) + 0.22100 * height) - 450);
            return (float)(495 / (1.0324 - 0.19077 * Math.Log10((ds.Waist - ds.Neck) * 2.54) + 0.15456 * height) - 450);
        }

        /// <summary>
        /// Body mass index from the weight (lbs) and the height (inches) of the user
        /// </summary>
        public float CalcBMI(DataSet ds)
        {
            return 703f * ds.Weight / (user.Height * user.Height);
        }

        /// <summary>
        /// Makes a user the selected one, loads its measurements and remembers it for the next start
        /// </summary>
        public void SelectUser(User u)
        {
            user = u;
            data = inout.LoadMeasurements(user);
            inout.SaveLastUser(user);
            FormAktualisieren();
        }

        /// <summary>
        /// Refreshes the window from user, data and the preferences
        /// </summary>
        public void FormAktualisieren()
        {
            Text = (user == null) ? "Diet Buddy" : "Diet Buddy - " + user.Name;
            mnuDeleteUser.Enabled = user != null;
            tabProgress.Enabled = user != null;
            tabWorkout.Enabled = user != null && workout != null;
            mnuSwitchUser.DropDownItems.Clear();
            foreach (User u in inout.GetUsers())
            {
                ToolStripMenuItem item = new ToolStripMenuItem(u.Name, null, MnuUserClick);
                item.Tag = u;
                item.Checked = (u == user);
                mnuSwitchUser.DropDownItems.Add(item);
            }
            mnuSplash.Checked = general.splash;
            mnuTips.Checked = general.tips;
            mnuBodyfatScale.Checked = general.bodyfatscale;
            toolTip.Active = general.tips;

            lvMeasurements.Items.Clear();
            lblLatest.Text = "";
            for (int i = 0; user != null && i < data.GetLength(); i++)
            {
                DataSet ds = data.GetData(i);
                ListViewItem item = new ListViewItem(ds.date.ToShortDateString());
                item.SubItems.Add(ds.Weight.ToString("0.0"));
                item.SubItems.Add(CalcBMI(ds).ToString("0.0"));
                item.SubItems.Add(CalcBodyFat(ds).ToString("0.0"));
                lvMeasurements.Items.Add(item);
                lblLatest.Text = "Latest: " + item.SubItems[1].Text + " lbs, BMI " + item.SubItems[2].Text + ", body fat " + item.SubItems[3].Text + " %";
            }
            pnlWeight.Invalidate();
            pnlBMI.Invalidate();
            pnlBodyFat.Invalidate();
            ShowWeek();
        }

        /// <summary>
        /// Fills the Workout tab with the current week of the selected user
        /// </summary>
        private void ShowWeek()
        {
            timerGif.Stop();
            lstExercises.Items.Clear();
            textDescription.Text = "";
            if (user == null || workout == null)
            {
                lblWeek.Text = "";
                textIntro.Text = "";
                return;
            }
            int week = data.CurrentWeek;
            lblWeek.Text = "Week " + week + " of " + workout.GetWeeks() + ", started " + data.WeekStartDate.ToShortDateString();
            textIntro.Text = workout.GetIntro(week);
            for (int j = 0; j < workout.GetWeekInfo(week); j++)
            {
                lstExercises.Items.Add(workout.GetName(week, j) + ": " + workout.GetNumber(week, j));
            }
            if (lstExercises.Items.Count > 0)
                lstExercises.SelectedIndex = 0;
        }

        private void MainFormShown(object sender, EventArgs e)
        {
            if (splash != null)
                splash.Close();
            // First start: there is nobody to track yet.
            if (inout.GetUserCount() == 0)
                MnuNewUserClick(sender, e);
        }

        private void MnuNewUserClick(object sender, EventArgs e)
        {
            new NewUser(this).ShowDialog(this);
        }

        private void MnuUserClick(object sender, EventArgs e)
        {
            SelectUser((User)((ToolStripItem)sender).Tag);
        }

        private void MnuDeleteUserClick(object sender, EventArgs e)
        {
            if (MessageBox.Show("Delete " + user.Name + " and all measurements?", "Delete user", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                inout.DeleteUser(user);
                user = null;
                data = new Data();
                FormAktualisieren();
            }
        }

        private void MnuExitClick(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The three check items of the Options menu
        /// </summary>
        private void MnuOptionClick(object sender, EventArgs e)
        {
            ToolStripMenuItem item = (ToolStripMenuItem)sender;
            item.Checked = !item.Checked;
            general.splash = mnuSplash.Checked;
            general.tips = mnuTips.Checked;
            general.bodyfatscale = mnuBodyfatScale.Checked;
            general.SavePrefs();
            toolTip.Active = general.tips;
        }

        private void BtnAddClick(object sender, EventArgs e)
        {
            ShowMessen(-1);
        }

        private void BtnEditClick(object sender, EventArgs e)
        {
            if (lvMeasurements.SelectedIndices.Count > 0)
                ShowMessen(lvMeasurements.SelectedIndices[0]);
        }

        /// <summary>
        /// Messen enables and activates its Owner again when it closes.
        /// </summary>
        private void ShowMessen(int mode)
        {
            Messen messen = new Messen(this, mode);
            messen.Owner = this;
            Enabled = false;
            messen.Show();
        }

        private void BtnDeleteClick(object sender, EventArgs e)
        {
            if (lvMeasurements.SelectedIndices.Count == 0)
                return;
            if (MessageBox.Show("Delete the selected measurement?", "Delete measurement", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                data.DeleteItem(lvMeasurements.SelectedIndices[0]);
                inout.SaveMeasurements(user, data);
                FormAktualisieren();
            }
        }

        /// <summary>
        /// Draws one of the charts of weight, BMI and body fat over the last 180 days
        /// </summary>
        private void ChartPaint(object sender, PaintEventArgs e)
        {
            Control chart = (Control)sender;
            Graphics g = e.Graphics;
            g.DrawString((string)chart.Tag, Font, Brushes.Black, 2, 2);
            int[] indizes = (user == null) ? null : data.DiagrammIndizes(30);
            if (indizes == null)
                return;
            float[] values = new float[indizes.Length];
            for (int i = 0; i < indizes.Length; i++)
            {
                DataSet ds = data.GetData(indizes[i]);
                values[i] = (chart == pnlWeight) ? ds.Weight : (chart == pnlBMI) ? CalcBMI(ds) : CalcBodyFat(ds);
            }
            float min = values.Min() - 0.5f, max = values.Max() + 0.5f;
            DateTime first = data.GetData(indizes[0]).date, last = data.GetData(indizes[indizes.Length - 1]).date;
            double days = Math.Max((last - first).TotalDays, 1);
            Rectangle area = new Rectangle(45, 20, chart.Width - 60, chart.Height - 45);
            g.DrawRectangle(Pens.Gray, area);
            g.DrawString(max.ToString("0.0"), Font, Brushes.Black, 2, area.Top - 6);
            g.DrawString(min.ToString("0.0"), Font, Brushes.Black, 2, area.Bottom - 6);
            g.DrawString(first.ToShortDateString(), Font, Brushes.Black, area.Left, area.Bottom + 3);
            g.DrawString(last.ToShortDateString(), Font, Brushes.Black, area.Right - 70, area.Bottom + 3);
            PointF[] points = new PointF[indizes.Length];
            for (int i = 0; i < indizes.Length; i++)
            {
                points[i] = new PointF(area.Left + (float)((data.GetData(indizes[i]).date - first).TotalDays / days * area.Width),
                                       area.Bottom - (values[i] - min) / (max - min) * area.Height);
                g.FillEllipse(Brushes.Blue, points[i].X - 2, points[i].Y - 2, 5, 5);
            }
            if (points.Length > 1)
                g.DrawLines(Pens.Blue, points);
        }

        private void LstExercisesSelectedIndexChanged(object sender, EventArgs e)
        {
            int j = lstExercises.SelectedIndex;
            if (j < 0)
                return;
            textDescription.Text = workout.GetDescr(data.CurrentWeek, j);
            if (gif != null)
                gif.Dispose();
            gif = new GifImage(workout.GetGIFfile(data.CurrentWeek, j));
            TimerGifTick(sender, e);
            timerGif.Start();
        }

        /// <summary>
        /// Shows the next frame of the exercise for as long as that frame asks
        /// </summary>
        private void TimerGifTick(object sender, EventArgs e)
        {
            if (picExercise.Image != null)
                picExercise.Image.Dispose();
            picExercise.Image = gif.GetNextFrame();
            timerGif.Interval = gif.DisplayTime;
        }

        private void BtnPrevWeekClick(object sender, EventArgs e)
        {
            ChangeWeek(data.CurrentWeek - 1);
        }

        private void BtnNextWeekClick(object sender, EventArgs e)
        {
            ChangeWeek(data.CurrentWeek + 1);
        }

        /// <summary>
        /// Starts another week of the workout plan today
        /// </summary>
        private void ChangeWeek(int week)
        {
            if (week < 1 || week > workout.GetWeeks())
                return;
            data.CurrentWeek = week;
            data.WeekStartDate = DateTime.Now;
            inout.SaveWorkoutWeek(user, data);
            FormAktualisieren();
        }

        /// <summary>
        /// Print job of the shown week, with the page settings of the last one
        /// </summary>
        private PrintEngine CreatePrintEngine()
        {
            int week = data.CurrentWeek;
            PrintEngine engine = new PrintEngine(week);
            if (printEngine != null)
                engine.DefaultPageSettings = printEngine.DefaultPageSettings;
            PrintIntro intro = new PrintIntro();
            intro.headline = "Week " + week;
            intro.description = workout.GetIntro(week);
            engine.AddPrintObject(intro);
            for (int j = 0; j < workout.GetWeekInfo(week); j++)
            {
                PrintExercise exercise = new PrintExercise();
                exercise.name = workout.GetName(week, j);
                exercise.number = workout.GetNumber(week, j);
                exercise.description = workout.GetDescr(week, j);
                exercise.imgpath = workout.GetGIFfile(week, j);
                exercise.printDescription = chkPrintDescription.Checked;
                exercise.printGIFs = chkPrintGIFs.Checked;
                engine.AddPrintObject(exercise);
            }
            printEngine = engine;
            return engine;
        }

        private void BtnPreviewClick(object sender, EventArgs e)
        {
            CreatePrintEngine().ShowPreview();
        }

        private void BtnPageSetupClick(object sender, EventArgs e)
        {
            CreatePrintEngine().ShowPageSettings();
        }

        private void BtnPrintClick(object sender, EventArgs e)
        {
            CreatePrintEngine().ShowPrintDialog();
        }

        /// <summary>
        /// Shows the next advertisement for as many seconds as it asks
        /// </summary>
        private void NextAd()
        {
            ad = ads.GetRandomAd();
            if (picAd.Image != null)
                picAd.Image.Dispose();
            // Read through a stream: libgdiplus takes no backslash path.
            picAd.Image = Image.FromStream(new MemoryStream(File.ReadAllBytes(ad.image)));
            lblAd.Text = ad.description;
            // A time of 0 would stop the timer.
            timerAd.Interval = Math.Max(ad.time, 1) * 1000;
            timerAd.Start();
        }

        private void TimerAdTick(object sender, EventArgs e)
        {
            NextAd();
        }

        private void PicAdClick(object sender, EventArgs e)
        {
            try
            {
                Process.Start(ad.link);
            }
            catch (System.ComponentModel.Win32Exception)
            {
                // Mono on Linux can't shell-execute a URL; xdg-open hands it to the desktop's browser.
                Process.Start("xdg-open", ad.link);
            }
        }

        private void WebDecisionDocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            if (!fromCache)
                cache.AddPage(webDecision.DocumentText);
            fromCache = false;
        }

        private void BtnBackClick(object sender, EventArgs e)
        {
            ShowCachedPage(cache.PrevPage());
        }

        private void BtnForwardClick(object sender, EventArgs e)
        {
            ShowCachedPage(cache.NextPage());
        }

        private void ShowCachedPage(string page)
        {
            if (page == null)
                return;
            fromCache = true;
            webDecision.DocumentText = page;
        }
    }
}
