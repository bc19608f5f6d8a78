/*
 * Designer half of MainForm: builds the menu, the Progress, Workout and Decision tabs, the ad
 * banner, two timers and the tooltip at fixed positions, and wires their events to handlers in the
 * other half. The constructor runs InitializeComponent before anything else, so every control
 * exists before a handler or FormAktualisieren touches it.
 */
namespace Diet_Buddy
{
    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is only set in InitializeComponent; it owns both timers and the tooltip,
            // so disposing it stops and releases them.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call disposes the child controls, including the banner and exercise picture
            // boxes.
            base.Dispose(disposing);
        }

        #region Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuMain = new System.Windows.Forms.MenuStrip();
            this.mnuUser = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuNewUser = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSwitchUser = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDeleteUser = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.mnuExit = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOptions = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSplash = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTips = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuBodyfatScale = new System.Windows.Forms.ToolStripMenuItem();
            this.tabMain = new System.Windows.Forms.TabControl();
            this.tabProgress = new System.Windows.Forms.TabPage();
            this.lblLatest = new System.Windows.Forms.Label();
            this.lvMeasurements = new System.Windows.Forms.ListView();
            this.colDate = new System.Windows.Forms.ColumnHeader();
            this.colWeight = new System.Windows.Forms.ColumnHeader();
            this.colBMI = new System.Windows.Forms.ColumnHeader();
            this.colBodyFat = new System.Windows.Forms.ColumnHeader();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.pnlWeight = new System.Windows.Forms.Panel();
            this.pnlBMI = new System.Windows.Forms.Panel();
            this.pnlBodyFat = new System.Windows.Forms.Panel();
            this.tabWorkout = new System.Windows.Forms.TabPage();
            this.lblWeek = new System.Windows.Forms.Label();
            this.btnPrevWeek = new System.Windows.Forms.Button();
            this.btnNextWeek = new System.Windows.Forms.Button();
            this.textIntro = new System.Windows.Forms.TextBox();
            this.lstExercises = new System.Windows.Forms.ListBox();
            this.picExercise = new System.Windows.Forms.PictureBox();
            this.textDescription = new System.Windows.Forms.TextBox();
            this.chkPrintDescription = new System.Windows.Forms.CheckBox();
            this.chkPrintGIFs = new System.Windows.Forms.CheckBox();
            this.btnPreview = new System.Windows.Forms.Button();
            this.btnPageSetup = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.tabDecision = new System.Windows.Forms.TabPage();
            this.btnBack = new System.Windows.Forms.Button();
            this.btnForward = new System.Windows.Forms.Button();
            this.webDecision = new System.Windows.Forms.WebBrowser();
            this.picAd = new System.Windows.Forms.PictureBox();
            this.lblAd = new System.Windows.Forms.Label();
            this.timerGif = new System.Windows.Forms.Timer(this.components);
            this.timerAd = new System.Windows.Forms.Timer(this.components);
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.menuMain.SuspendLayout();
            this.tabMain.SuspendLayout();
            this.tabProgress.SuspendLayout();
            this.tabWorkout.SuspendLayout();
            this.tabDecision.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picExercise)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAd)).BeginInit();
            this.SuspendLayout();
            // 
            // menuMain
            // 
            this.menuMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuUser,
            this.mnuOptions});
            this.menuMain.Location = new System.Drawing.Point(0, 0);
            this.menuMain.Name = "menuMain";
            this.menuMain.Size = new System.Drawing.Size(760, 24);
            this.menuMain.TabIndex = 0;
            // 
            // mnuUser
            // 
            this.mnuUser.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuNewUser,
            this.mnuSwitchUser,
            this.mnuDeleteUser,
            this.mnuSeparator,
            this.mnuExit});
            this.mnuUser.Name = "mnuUser";
            this.mnuUser.Text = "&User";
            // 
            // mnuNewUser
            // 
            this.mnuNewUser.Name = "mnuNewUser";
            this.mnuNewUser.Text = "&New user...";
            this.mnuNewUser.Click += new System.EventHandler(this.MnuNewUserClick);
            // 
            // mnuSwitchUser
            // 
            this.mnuSwitchUser.Name = "mnuSwitchUser";
            this.mnuSwitchUser.Text = "&Switch user";
            // 
            // mnuDeleteUser
            // 
            this.mnuDeleteUser.Name = "mnuDeleteUser";
            this.mnuDeleteUser.Text = "&Delete user...";
            this.mnuDeleteUser.Click += new System.EventHandler(this.MnuDeleteUserClick);
            // 
            // mnuSeparator
            // 
            this.mnuSeparator.Name = "mnuSeparator";
            // 
            // mnuExit
            // 
            this.mnuExit.Name = "mnuExit";
            this.mnuExit.Text = "E&xit";
            this.mnuExit.Click += new System.EventHandler(this.MnuExitClick);
            // 
            // mnuOptions
            // 
            this.mnuOptions.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuSplash,
            this.mnuTips,
            this.mnuBodyfatScale});
            this.mnuOptions.Name = "mnuOptions";
            this.mnuOptions.Text = "&Options";
            // 
            // mnuSplash
            // 
            this.mnuSplash.Name = "mnuSplash";
            this.mnuSplash.Text = "Show &splash screen";
            this.mnuSplash.Click += new System.EventHandler(this.MnuOptionClick);
            // 
            // mnuTips
            // 
            this.mnuTips.Name = "mnuTips";
            this.mnuTips.Text = "Show &tips";
            this.mnuTips.Click += new System.EventHandler(this.MnuOptionClick);
            // 
            // mnuBodyfatScale
            // 
            this.mnuBodyfatScale.Name = "mnuBodyfatScale";
            this.mnuBodyfatScale.Text = "Use a &body fat scale";
            this.mnuBodyfatScale.Click += new System.EventHandler(this.MnuOptionClick);
            // 
            // tabMain
            // 
            this.tabMain.Controls.Add(this.tabProgress);
            this.tabMain.Controls.Add(this.tabWorkout);
            this.tabMain.Controls.Add(this.tabDecision);
            this.tabMain.Location = new System.Drawing.Point(4, 28);
            this.tabMain.Name = "tabMain";
            this.tabMain.SelectedIndex = 0;
            this.tabMain.Size = new System.Drawing.Size(752, 500);
            this.tabMain.TabIndex = 1;
            // 
            // tabProgress
            // 
            this.tabProgress.Controls.Add(this.lblLatest);
            this.tabProgress.Controls.Add(this.lvMeasurements);
            this.tabProgress.Controls.Add(this.btnAdd);
            this.tabProgress.Controls.Add(this.btnEdit);
            this.tabProgress.Controls.Add(this.btnDelete);
            this.tabProgress.Controls.Add(this.pnlWeight);
            this.tabProgress.Controls.Add(this.pnlBMI);
            this.tabProgress.Controls.Add(this.pnlBodyFat);
            this.tabProgress.Location = new System.Drawing.Point(4, 22);
            this.tabProgress.Name = "tabProgress";
            this.tabProgress.Size = new System.Drawing.Size(744, 474);
            this.tabProgress.TabIndex = 0;
            this.tabProgress.Text = "Progress";
            // 
            // lblLatest
            // 
            this.lblLatest.Location = new System.Drawing.Point(8, 10);
            this.lblLatest.Name = "lblLatest";
            this.lblLatest.Size = new System.Drawing.Size(360, 16);
            this.lblLatest.TabIndex = 0;
            // 
            // lvMeasurements
            // 
            this.lvMeasurements.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colDate,
            this.colWeight,
            this.colBMI,
            this.colBodyFat});
            this.lvMeasurements.FullRowSelect = true;
            this.lvMeasurements.HideSelection = false;
            this.lvMeasurements.Location = new System.Drawing.Point(8, 32);
            this.lvMeasurements.MultiSelect = false;
            this.lvMeasurements.Name = "lvMeasurements";
            this.lvMeasurements.Size = new System.Drawing.Size(360, 398);
            this.lvMeasurements.TabIndex = 1;
            this.lvMeasurements.View = System.Windows.Forms.View.Details;
            // 
            // colDate
            // 
            this.colDate.Text = "Date";
            this.colDate.Width = 90;
            // 
            // colWeight
            // 
            this.colWeight.Text = "Weight (lbs)";
            this.colWeight.Width = 85;
            // 
            // colBMI
            // 
            this.colBMI.Text = "BMI";
            this.colBMI.Width = 70;
            // 
            // colBodyFat
            // 
            this.colBodyFat.Text = "Body fat %";
            this.colBodyFat.Width = 85;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(8, 440);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(100, 23);
            this.btnAdd.TabIndex = 2;
            this.btnAdd.Text = "Add...";
            this.toolTip.SetToolTip(this.btnAdd, "Take your measurements for today");
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.BtnAddClick);
            // 
            // btnEdit
            // 
            this.btnEdit.Location = new System.Drawing.Point(116, 440);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(100, 23);
            this.btnEdit.TabIndex = 3;
            this.btnEdit.Text = "Edit...";
            this.toolTip.SetToolTip(this.btnEdit, "Change the selected measurement");
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.BtnEditClick);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(224, 440);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(100, 23);
            this.btnDelete.TabIndex = 4;
            this.btnDelete.Text = "Delete";
            this.toolTip.SetToolTip(this.btnDelete, "Delete the selected measurement");
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.BtnDeleteClick);
            // 
            // pnlWeight
            // 
            this.pnlWeight.BackColor = System.Drawing.Color.White;
            this.pnlWeight.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlWeight.Location = new System.Drawing.Point(376, 8);
            this.pnlWeight.Name = "pnlWeight";
            this.pnlWeight.Size = new System.Drawing.Size(360, 150);
            this.pnlWeight.TabIndex = 5;
            this.pnlWeight.Tag = "Weight (lbs)";
            this.pnlWeight.Paint += new System.Windows.Forms.PaintEventHandler(this.ChartPaint);
            // 
            // pnlBMI
            // 
            this.pnlBMI.BackColor = System.Drawing.Color.White;
            this.pnlBMI.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlBMI.Location = new System.Drawing.Point(376, 163);
            this.pnlBMI.Name = "pnlBMI";
            this.pnlBMI.Size = new System.Drawing.Size(360, 150);
            this.pnlBMI.TabIndex = 6;
            this.pnlBMI.Tag = "BMI";
            this.pnlBMI.Paint += new System.Windows.Forms.PaintEventHandler(this.ChartPaint);
            // 
            // pnlBodyFat
            // 
            this.pnlBodyFat.BackColor = System.Drawing.Color.White;
            this.pnlBodyFat.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlBodyFat.Location = new System.Drawing.Point(376, 318);
            this.pnlBodyFat.Name = "pnlBodyFat";
            this.pnlBodyFat.Size = new System.Drawing.Size(360, 150);
            this.pnlBodyFat.TabIndex = 7;
            this.pnlBodyFat.Tag = "Body fat (%)";
            this.pnlBodyFat.Paint += new System.Windows.Forms.PaintEventHandler(this.ChartPaint);
            // 
            // tabWorkout
            // 
            this.tabWorkout.Controls.Add(this.lblWeek);
            this.tabWorkout.Controls.Add(this.btnPrevWeek);
            this.tabWorkout.Controls.Add(this.btnNextWeek);
            this.tabWorkout.Controls.Add(this.textIntro);
            this.tabWorkout.Controls.Add(this.lstExercises);
            this.tabWorkout.Controls.Add(this.picExercise);
            this.tabWorkout.Controls.Add(this.textDescription);
            this.tabWorkout.Controls.Add(this.chkPrintDescription);
            this.tabWorkout.Controls.Add(this.chkPrintGIFs);
            this.tabWorkout.Controls.Add(this.btnPreview);
            this.tabWorkout.Controls.Add(this.btnPageSetup);
            this.tabWorkout.Controls.Add(this.btnPrint);
            this.tabWorkout.Location = new System.Drawing.Point(4, 22);
            this.tabWorkout.Name = "tabWorkout";
            this.tabWorkout.Size = new System.Drawing.Size(744, 474);
            this.tabWorkout.TabIndex = 1;
            this.tabWorkout.Text = "Workout";
            // 
            // lblWeek
            // 
            this.lblWeek.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.lblWeek.Location = new System.Drawing.Point(8, 12);
            this.lblWeek.Name = "lblWeek";
            this.lblWeek.Size = new System.Drawing.Size(400, 18);
            this.lblWeek.TabIndex = 0;
            // 
            // btnPrevWeek
            // 
            this.btnPrevWeek.Location = new System.Drawing.Point(488, 8);
            this.btnPrevWeek.Name = "btnPrevWeek";
            this.btnPrevWeek.Size = new System.Drawing.Size(120, 23);
            this.btnPrevWeek.TabIndex = 1;
            this.btnPrevWeek.Text = "< Previous week";
            this.toolTip.SetToolTip(this.btnPrevWeek, "Go back to the previous week of the plan");
            this.btnPrevWeek.UseVisualStyleBackColor = true;
            this.btnPrevWeek.Click += new System.EventHandler(this.BtnPrevWeekClick);
            // 
            // btnNextWeek
            // 
            this.btnNextWeek.Location = new System.Drawing.Point(616, 8);
            this.btnNextWeek.Name = "btnNextWeek";
            this.btnNextWeek.Size = new System.Drawing.Size(120, 23);
            this.btnNextWeek.TabIndex = 2;
            this.btnNextWeek.Text = "Next week >";
            this.toolTip.SetToolTip(this.btnNextWeek, "Start the next week of the plan today");
            this.btnNextWeek.UseVisualStyleBackColor = true;
            this.btnNextWeek.Click += new System.EventHandler(this.BtnNextWeekClick);
            // 
            // textIntro
            // 
            this.textIntro.Location = new System.Drawing.Point(8, 40);
            this.textIntro.Multiline = true;
            this.textIntro.Name = "textIntro";
            this.textIntro.ReadOnly = true;
            this.textIntro.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textIntro.Size = new System.Drawing.Size(728, 60);
            this.textIntro.TabIndex = 3;
            // 
            // lstExercises
            // 
            this.lstExercises.Location = new System.Drawing.Point(8, 108);
            this.lstExercises.Name = "lstExercises";
            this.lstExercises.Size = new System.Drawing.Size(300, 160);
            this.lstExercises.TabIndex = 4;
            this.lstExercises.SelectedIndexChanged += new System.EventHandler(this.LstExercisesSelectedIndexChanged);
            // 
            // picExercise
            // 
            this.picExercise.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.picExercise.Location = new System.Drawing.Point(316, 108);
            this.picExercise.Name = "picExercise";
            this.picExercise.Size = new System.Drawing.Size(204, 154);
            this.picExercise.TabIndex = 5;
            this.picExercise.TabStop = false;
            // 
            // textDescription
            // 
            this.textDescription.Location = new System.Drawing.Point(528, 108);
            this.textDescription.Multiline = true;
            this.textDescription.Name = "textDescription";
            this.textDescription.ReadOnly = true;
            this.textDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textDescription.Size = new System.Drawing.Size(208, 160);
            this.textDescription.TabIndex = 6;
            // 
            // chkPrintDescription
            // 
            this.chkPrintDescription.Checked = true;
            this.chkPrintDescription.Location = new System.Drawing.Point(8, 284);
            this.chkPrintDescription.Name = "chkPrintDescription";
            this.chkPrintDescription.Size = new System.Drawing.Size(150, 20);
            this.chkPrintDescription.TabIndex = 7;
            this.chkPrintDescription.Text = "Print descriptions";
            this.chkPrintDescription.UseVisualStyleBackColor = true;
            // 
            // chkPrintGIFs
            // 
            this.chkPrintGIFs.Checked = true;
            this.chkPrintGIFs.Location = new System.Drawing.Point(166, 284);
            this.chkPrintGIFs.Name = "chkPrintGIFs";
            this.chkPrintGIFs.Size = new System.Drawing.Size(150, 20);
            this.chkPrintGIFs.TabIndex = 8;
            this.chkPrintGIFs.Text = "Print pictures";
            this.chkPrintGIFs.UseVisualStyleBackColor = true;
            // 
            // btnPreview
            // 
            this.btnPreview.Location = new System.Drawing.Point(8, 312);
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new System.Drawing.Size(100, 23);
            this.btnPreview.TabIndex = 9;
            this.btnPreview.Text = "Print preview...";
            this.toolTip.SetToolTip(this.btnPreview, "Show how this week will look on paper");
            this.btnPreview.UseVisualStyleBackColor = true;
            this.btnPreview.Click += new System.EventHandler(this.BtnPreviewClick);
            // 
            // btnPageSetup
            // 
            this.btnPageSetup.Location = new System.Drawing.Point(116, 312);
            this.btnPageSetup.Name = "btnPageSetup";
            this.btnPageSetup.Size = new System.Drawing.Size(100, 23);
            this.btnPageSetup.TabIndex = 10;
            this.btnPageSetup.Text = "Page setup...";
            this.toolTip.SetToolTip(this.btnPageSetup, "Choose paper and margins");
            this.btnPageSetup.UseVisualStyleBackColor = true;
            this.btnPageSetup.Click += new System.EventHandler(this.BtnPageSetupClick);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(224, 312);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(100, 23);
            this.btnPrint.TabIndex = 11;
            this.btnPrint.Text = "Print...";
            this.toolTip.SetToolTip(this.btnPrint, "Print this week of the plan");
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.BtnPrintClick);
            // 
            // tabDecision
            // 
            this.tabDecision.Controls.Add(this.btnBack);
            this.tabDecision.Controls.Add(this.btnForward);
            this.tabDecision.Controls.Add(this.webDecision);
            this.tabDecision.Location = new System.Drawing.Point(4, 22);
            this.tabDecision.Name = "tabDecision";
            this.tabDecision.Size = new System.Drawing.Size(744, 474);
            this.tabDecision.TabIndex = 2;
            this.tabDecision.Text = "Decision";
            // 
            // btnBack
            // 
            this.btnBack.Location = new System.Drawing.Point(8, 8);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(80, 23);
            this.btnBack.TabIndex = 0;
            this.btnBack.Text = "< Back";
            this.toolTip.SetToolTip(this.btnBack, "Show the previous page");
            this.btnBack.UseVisualStyleBackColor = true;
            this.btnBack.Click += new System.EventHandler(this.BtnBackClick);
            // 
            // btnForward
            // 
            this.btnForward.Location = new System.Drawing.Point(96, 8);
            this.btnForward.Name = "btnForward";
            this.btnForward.Size = new System.Drawing.Size(80, 23);
            this.btnForward.TabIndex = 1;
            this.btnForward.Text = "Forward >";
            this.toolTip.SetToolTip(this.btnForward, "Show the next page");
            this.btnForward.UseVisualStyleBackColor = true;
            this.btnForward.Click += new System.EventHandler(this.BtnForwardClick);
            // 
            // webDecision
            // 
            this.webDecision.Location = new System.Drawing.Point(8, 40);
            this.webDecision.Name = "webDecision";
            this.webDecision.Size = new System.Drawing.Size(728, 426);
            this.webDecision.TabIndex = 2;
            this.webDecision.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.WebDecisionDocumentCompleted);
            // 
            // picAd
            // 
            this.picAd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picAd.Location = new System.Drawing.Point(16, 534);
            this.picAd.Name = "picAd";
            this.picAd.Size = new System.Drawing.Size(728, 90);
            this.picAd.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picAd.TabIndex = 2;
            this.picAd.TabStop = false;
            this.picAd.Click += new System.EventHandler(this.PicAdClick);
            // 
            // lblAd
            // 
            this.lblAd.Location = new System.Drawing.Point(16, 628);
            this.lblAd.Name = "lblAd";
            this.lblAd.Size = new System.Drawing.Size(728, 28);
            this.lblAd.TabIndex = 3;
            // 
            // timerGif
            // 
            this.timerGif.Interval = 1000;
            this.timerGif.Tick += new System.EventHandler(this.TimerGifTick);
            // 
            // timerAd
            // 
            this.timerAd.Interval = 1000;
            this.timerAd.Tick += new System.EventHandler(this.TimerAdTick);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 660);
            this.Controls.Add(this.lblAd);
            this.Controls.Add(this.picAd);
            this.Controls.Add(this.tabMain);
            this.Controls.Add(this.menuMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MainMenuStrip = this.menuMain;
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Diet Buddy";
            this.Shown += new System.EventHandler(this.MainFormShown);
            this.menuMain.ResumeLayout(false);
            this.menuMain.PerformLayout();
            this.tabMain.ResumeLayout(false);
            this.tabProgress.ResumeLayout(false);
            this.tabWorkout.ResumeLayout(false);
            this.tabWorkout.PerformLayout();
            this.tabDecision.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picExercise)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAd)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuMain;
        private System.Windows.Forms.ToolStripMenuItem mnuUser;
        private System.Windows.Forms.ToolStripMenuItem mnuNewUser;
        /// <summary>
        /// FormAktualisieren fills it with one item per user.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem mnuSwitchUser;
        private System.Windows.Forms.ToolStripMenuItem mnuDeleteUser;
        private System.Windows.Forms.ToolStripSeparator mnuSeparator;
        private System.Windows.Forms.ToolStripMenuItem mnuExit;
        private System.Windows.Forms.ToolStripMenuItem mnuOptions;
        private System.Windows.Forms.ToolStripMenuItem mnuSplash;
        private System.Windows.Forms.ToolStripMenuItem mnuTips;
        /// <summary>
        /// MnuOptionClick saves its checked state as the bodyfatscale preference, which Messen
        /// reads.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem mnuBodyfatScale;
        private System.Windows.Forms.TabControl tabMain;
        private System.Windows.Forms.TabPage tabProgress;
        private System.Windows.Forms.Label lblLatest;
        /// <summary>
        /// One row per DataSet, in the order of data, so a row's index is the DataSet's index.
        /// </summary>
        private System.Windows.Forms.ListView lvMeasurements;
        private System.Windows.Forms.ColumnHeader colDate;
        private System.Windows.Forms.ColumnHeader colWeight;
        private System.Windows.Forms.ColumnHeader colBMI;
        private System.Windows.Forms.ColumnHeader colBodyFat;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Button btnDelete;
        /// <summary>
        /// The charts are drawn by ChartPaint; Tag holds the title.
        /// </summary>
        private System.Windows.Forms.Panel pnlWeight;
        private System.Windows.Forms.Panel pnlBMI;
        private System.Windows.Forms.Panel pnlBodyFat;
        private System.Windows.Forms.TabPage tabWorkout;
        private System.Windows.Forms.Label lblWeek;
        private System.Windows.Forms.Button btnPrevWeek;
        private System.Windows.Forms.Button btnNextWeek;
        private System.Windows.Forms.TextBox textIntro;
        /// <summary>
        /// A list index is the exercise index within the current week, which
        /// LstExercisesSelectedIndexChanged passes to workout.
        /// </summary>
        private System.Windows.Forms.ListBox lstExercises;
        private System.Windows.Forms.PictureBox picExercise;
        private System.Windows.Forms.TextBox textDescription;
        /// <summary>
        /// Read by CreatePrintEngine each time a print job is built; starts checked.
        /// </summary>
        private System.Windows.Forms.CheckBox chkPrintDescription;
        /// <summary>
        /// Read by CreatePrintEngine each time a print job is built; starts checked.
        /// </summary>
        private System.Windows.Forms.CheckBox chkPrintGIFs;
        private System.Windows.Forms.Button btnPreview;
        private System.Windows.Forms.Button btnPageSetup;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.TabPage tabDecision;
        private System.Windows.Forms.Button btnBack;
        private System.Windows.Forms.Button btnForward;
        /// <summary>
        /// Starts at Data/Decision/index.html; each completed page goes into the Back / Forward
        /// cache unless it was taken from there.
        /// </summary>
        private System.Windows.Forms.WebBrowser webDecision;
        /// <summary>
        /// NextAd replaces its image and disposes the old one; a click opens the shown ad's link.
        /// </summary>
        private System.Windows.Forms.PictureBox picAd;
        private System.Windows.Forms.Label lblAd;
        /// <summary>
        /// The 1000 ms here holds only until the first tick, which sets the interval from the
        /// frame's display time.
        /// </summary>
        private System.Windows.Forms.Timer timerGif;
        /// <summary>
        /// NextAd replaces this interval with the ad's time in seconds times 1000, at least 1000
        /// ms.
        /// </summary>
        private System.Windows.Forms.Timer timerAd;
        /// <summary>
        /// Active follows the tips preference, set in FormAktualisieren and MnuOptionClick.
        /// </summary>
        private System.Windows.Forms.ToolTip toolTip;
    }
}
