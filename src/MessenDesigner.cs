/*
 * Designer half of the measurement dialog: it creates, places and wires the controls. Each text
 * box's KeyPress goes to its filter, both buttons go to their click handlers and to EnterCallback,
 * and the header's LinkClicked goes to the mode toggle. The control positions set here match the
 * circumference layout that BodyfatMode restores.
 */
namespace Diet_Buddy
{
    partial class Messen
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
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Messen));
            this.lblWeight = new System.Windows.Forms.Label();
            this.textWeight = new System.Windows.Forms.TextBox();
            this.lblWeightLbs = new System.Windows.Forms.Label();
            this.lblCircum = new System.Windows.Forms.Label();
            this.lblNeck = new System.Windows.Forms.Label();
            this.textNeck = new System.Windows.Forms.TextBox();
            this.lblHips = new System.Windows.Forms.Label();
            this.textHips = new System.Windows.Forms.TextBox();
            this.lblNeckLbs = new System.Windows.Forms.Label();
            this.lblHipsLbs = new System.Windows.Forms.Label();
            this.lblWaistLbs = new System.Windows.Forms.Label();
            this.textWaist = new System.Windows.Forms.TextBox();
            this.lblWaist = new System.Windows.Forms.Label();
            this.btnMessenOK = new System.Windows.Forms.Button();
            this.btnMessenCancel = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblNeckInfo = new System.Windows.Forms.Label();
            this.lblWaistInfo = new System.Windows.Forms.Label();
            this.lblHipsInfo = new System.Windows.Forms.Label();
            this.lblMessen = new RichTextBoxLinks.RichTextBoxEx();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // lblWeight
            // 
            this.lblWeight.Location = new System.Drawing.Point(13, 134);
            this.lblWeight.Name = "lblWeight";
            this.lblWeight.Size = new System.Drawing.Size(133, 16);
            this.lblWeight.TabIndex = 1;
            this.lblWeight.Text = "Please enter your weight:";
            // 
            // textWeight
            // 
            this.textWeight.Location = new System.Drawing.Point(50, 158);
            this.textWeight.Name = "textWeight";
            this.textWeight.Size = new System.Drawing.Size(45, 20);
            this.textWeight.TabIndex = 1;
            this.textWeight.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextWeightKeyPress);
            // 
            // lblWeightLbs
            // 
            this.lblWeightLbs.Location = new System.Drawing.Point(99, 161);
            this.lblWeightLbs.Name = "lblWeightLbs";
            this.lblWeightLbs.Size = new System.Drawing.Size(25, 16);
            this.lblWeightLbs.TabIndex = 3;
            this.lblWeightLbs.Text = "lbs";
            // 
            // lblCircum
            // 
            this.lblCircum.Location = new System.Drawing.Point(13, 185);
            this.lblCircum.Name = "lblCircum";
            this.lblCircum.Size = new System.Drawing.Size(133, 71);
            this.lblCircum.TabIndex = 4;
            this.lblCircum.Text = "Enter your circumferences as shown in the picture to the right.\r\nMeasure to the n" +
    "earest 1/4 inch:";
            this.lblCircum.Click += new System.EventHandler(this.LblCircumClick);
            // 
            // lblNeck
            // 
            this.lblNeck.Location = new System.Drawing.Point(13, 262);
            this.lblNeck.Name = "lblNeck";
            this.lblNeck.Size = new System.Drawing.Size(49, 16);
            this.lblNeck.TabIndex = 7;
            this.lblNeck.Text = "Neck:";
            // 
            // textNeck
            // 
            this.textNeck.Location = new System.Drawing.Point(68, 259);
            this.textNeck.Name = "textNeck";
            this.textNeck.Size = new System.Drawing.Size(45, 20);
            this.textNeck.TabIndex = 2;
            this.textNeck.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextNeckKeyPress);
            // 
            // lblHips
            // 
            this.lblHips.Location = new System.Drawing.Point(13, 414);
            this.lblHips.Name = "lblHips";
            this.lblHips.Size = new System.Drawing.Size(49, 16);
            this.lblHips.TabIndex = 9;
            this.lblHips.Text = "Hips:";
            // 
            // textHips
            // 
            this.textHips.Location = new System.Drawing.Point(68, 411);
            this.textHips.Name = "textHips";
            this.textHips.Size = new System.Drawing.Size(45, 20);
            this.textHips.TabIndex = 4;
            this.textHips.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextHipsKeyPress);
            // 
            // lblNeckLbs
            // 
            this.lblNeckLbs.Location = new System.Drawing.Point(119, 262);
            this.lblNeckLbs.Name = "lblNeckLbs";
            this.lblNeckLbs.Size = new System.Drawing.Size(22, 16);
            this.lblNeckLbs.TabIndex = 12;
            this.lblNeckLbs.Text = "in";
            // 
            // lblHipsLbs
            // 
            this.lblHipsLbs.Location = new System.Drawing.Point(119, 414);
            this.lblHipsLbs.Name = "lblHipsLbs";
            this.lblHipsLbs.Size = new System.Drawing.Size(22, 16);
            this.lblHipsLbs.TabIndex = 13;
            this.lblHipsLbs.Text = "in";
            // 
            // lblWaistLbs
            // 
            this.lblWaistLbs.Location = new System.Drawing.Point(119, 338);
            this.lblWaistLbs.Name = "lblWaistLbs";
            this.lblWaistLbs.Size = new System.Drawing.Size(22, 16);
            this.lblWaistLbs.TabIndex = 17;
            this.lblWaistLbs.Text = "in";
            // 
            // textWaist
            // 
            this.textWaist.Location = new System.Drawing.Point(68, 335);
            this.textWaist.Name = "textWaist";
            this.textWaist.Size = new System.Drawing.Size(45, 20);
            this.textWaist.TabIndex = 3;
            this.textWaist.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextWaistKeyPress);
            // 
            // lblWaist
            // 
            this.lblWaist.Location = new System.Drawing.Point(13, 338);
            this.lblWaist.Name = "lblWaist";
            this.lblWaist.Size = new System.Drawing.Size(49, 16);
            this.lblWaist.TabIndex = 15;
            this.lblWaist.Text = "Waist:";
            // 
            // btnMessenOK
            // 
            this.btnMessenOK.Location = new System.Drawing.Point(210, 443);
            this.btnMessenOK.Name = "btnMessenOK";
            this.btnMessenOK.Size = new System.Drawing.Size(75, 23);
            this.btnMessenOK.TabIndex = 5;
            this.btnMessenOK.Text = "OK";
            this.btnMessenOK.UseVisualStyleBackColor = true;
            this.btnMessenOK.Click += new System.EventHandler(this.BtnMessenOKClick);
            this.btnMessenOK.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.EnterCallback);
            // 
            // btnMessenCancel
            // 
            this.btnMessenCancel.Location = new System.Drawing.Point(311, 443);
            this.btnMessenCancel.Name = "btnMessenCancel";
            this.btnMessenCancel.Size = new System.Drawing.Size(75, 23);
            this.btnMessenCancel.TabIndex = 6;
            this.btnMessenCancel.Text = "Cancel";
            this.btnMessenCancel.UseVisualStyleBackColor = true;
            this.btnMessenCancel.Click += new System.EventHandler(this.BtnMessenCancelClick);
            this.btnMessenCancel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.EnterCallback);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictureBox1.Location = new System.Drawing.Point(163, 135);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(227, 294);
            this.pictureBox1.TabIndex = 18;
            this.pictureBox1.TabStop = false;
            // 
            // lblNeckInfo
            // 
            this.lblNeckInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.lblNeckInfo.Location = new System.Drawing.Point(28, 282);
            this.lblNeckInfo.Name = "lblNeckInfo";
            this.lblNeckInfo.Size = new System.Drawing.Size(129, 38);
            this.lblNeckInfo.TabIndex = 19;
            this.lblNeckInfo.Text = "Inferior to the larynx with the tape measure sloping slightly downward to the fro" +
    "nt.\r\n";
            // 
            // lblWaistInfo
            // 
            this.lblWaistInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.lblWaistInfo.Location = new System.Drawing.Point(28, 358);
            this.lblWaistInfo.Name = "lblWaistInfo";
            this.lblWaistInfo.Size = new System.Drawing.Size(129, 40);
            this.lblWaistInfo.TabIndex = 20;
            this.lblWaistInfo.Text = "Horizontal at the level of the navel. This is not the minimal width!";
            // 
            // lblHipsInfo
            // 
            this.lblHipsInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.lblHipsInfo.Location = new System.Drawing.Point(28, 434);
            this.lblHipsInfo.Name = "lblHipsInfo";
            this.lblHipsInfo.Size = new System.Drawing.Size(141, 37);
            this.lblHipsInfo.TabIndex = 21;
            this.lblHipsInfo.Text = "Largest horizontal circumference around the hips.";
            // 
            // lblMessen
            // 
            this.lblMessen.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(225)))));
            this.lblMessen.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblMessen.Location = new System.Drawing.Point(13, 9);
            this.lblMessen.Name = "lblMessen";
            this.lblMessen.ReadOnly = true;
            this.lblMessen.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.lblMessen.Size = new System.Drawing.Size(377, 117);
            this.lblMessen.TabIndex = 29;
            this.lblMessen.TabStop = false;
            this.lblMessen.Text = resources.GetString("lblMessen.Text");
            this.lblMessen.LinkClicked += new System.Windows.Forms.LinkClickedEventHandler(this.LblMessenLinkClicked);
            // 
            // Messen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(402, 475);
            this.ControlBox = false;
            this.Controls.Add(this.lblMessen);
            this.Controls.Add(this.lblHipsInfo);
            this.Controls.Add(this.lblWaistInfo);
            this.Controls.Add(this.lblNeckInfo);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.btnMessenCancel);
            this.Controls.Add(this.btnMessenOK);
            this.Controls.Add(this.lblWaistLbs);
            this.Controls.Add(this.textWaist);
            this.Controls.Add(this.lblWaist);
            this.Controls.Add(this.lblHipsLbs);
            this.Controls.Add(this.lblNeckLbs);
            this.Controls.Add(this.textHips);
            this.Controls.Add(this.lblHips);
            this.Controls.Add(this.textNeck);
            this.Controls.Add(this.lblNeck);
            this.Controls.Add(this.lblCircum);
            this.Controls.Add(this.lblWeightLbs);
            this.Controls.Add(this.textWeight);
            this.Controls.Add(this.lblWeight);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Messen";
            this.ShowInTaskbar = false;
            this.Text = "Take Your Measurements";
            this.Load += new System.EventHandler(this.MessenLoad);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MessenFormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblWeight;
        private System.Windows.Forms.Label lblWeightLbs;
        /// <summary>
        /// A rich text box type whose InsertLink and LinkClicked the dialog uses to build a header
        /// with a clickable link.
        /// </summary>
        private RichTextBoxLinks.RichTextBoxEx lblMessen;
        private System.Windows.Forms.Label lblNeck;
        private System.Windows.Forms.Label lblNeckLbs;
        private System.Windows.Forms.Label lblWaistLbs;
        private System.Windows.Forms.Label lblWaist;
        private System.Windows.Forms.Label lblNeckInfo;
        private System.Windows.Forms.Label lblHipsInfo;
        private System.Windows.Forms.Label lblWaistInfo;
        private System.Windows.Forms.Label lblCircum;
        private System.Windows.Forms.TextBox textWaist;
        private System.Windows.Forms.Button btnMessenCancel;
        private System.Windows.Forms.Button btnMessenOK;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label lblHipsLbs;
        private System.Windows.Forms.TextBox textHips;
        private System.Windows.Forms.Label lblHips;
        /// <summary>
        /// Holds the neck circumference, or the body fat percentage in scale mode.
        /// </summary>
        private System.Windows.Forms.TextBox textNeck;
        private System.Windows.Forms.TextBox textWeight;
    }
}
