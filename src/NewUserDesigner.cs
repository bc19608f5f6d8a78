/*
 * Lays out the new-user dialog: name, age and height boxes with an inches label, a female/male
 * radio pair with female preselected, and OK and Cancel buttons. OK is the form's accept button
 * and runs BtnOKClick. Cancel is the cancel button and closes the dialog with DialogResult.Cancel
 * without any handler. Tab order runs name, age, height, the radios, OK and then Cancel, and the
 * labels come after them.
 */
namespace Diet_Buddy
{
    partial class NewUser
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
            // components stays null unless container-held components are added. The controls in
            // Controls are disposed by base.Dispose.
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
            this.lblName = new System.Windows.Forms.Label();
            this.textName = new System.Windows.Forms.TextBox();
            this.lblAge = new System.Windows.Forms.Label();
            this.textAge = new System.Windows.Forms.TextBox();
            this.lblHeight = new System.Windows.Forms.Label();
            this.textHeight = new System.Windows.Forms.TextBox();
            this.lblHeightIn = new System.Windows.Forms.Label();
            this.rbFemale = new System.Windows.Forms.RadioButton();
            this.rbMale = new System.Windows.Forms.RadioButton();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblName
            // 
            this.lblName.Location = new System.Drawing.Point(13, 16);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(60, 16);
            this.lblName.TabIndex = 7;
            this.lblName.Text = "Name:";
            // 
            // textName
            // 
            this.textName.Location = new System.Drawing.Point(80, 13);
            this.textName.Name = "textName";
            this.textName.Size = new System.Drawing.Size(150, 20);
            this.textName.TabIndex = 0;
            // 
            // lblAge
            // 
            this.lblAge.Location = new System.Drawing.Point(13, 44);
            this.lblAge.Name = "lblAge";
            this.lblAge.Size = new System.Drawing.Size(60, 16);
            this.lblAge.TabIndex = 8;
            this.lblAge.Text = "Age:";
            // 
            // textAge
            // 
            this.textAge.Location = new System.Drawing.Point(80, 41);
            this.textAge.Name = "textAge";
            this.textAge.Size = new System.Drawing.Size(45, 20);
            this.textAge.TabIndex = 1;
            // 
            // lblHeight
            // 
            this.lblHeight.Location = new System.Drawing.Point(13, 72);
            this.lblHeight.Name = "lblHeight";
            this.lblHeight.Size = new System.Drawing.Size(60, 16);
            this.lblHeight.TabIndex = 9;
            this.lblHeight.Text = "Height:";
            // 
            // textHeight
            // 
            this.textHeight.Location = new System.Drawing.Point(80, 69);
            this.textHeight.Name = "textHeight";
            this.textHeight.Size = new System.Drawing.Size(45, 20);
            this.textHeight.TabIndex = 2;
            // 
            // lblHeightIn
            // 
            this.lblHeightIn.Location = new System.Drawing.Point(131, 72);
            this.lblHeightIn.Name = "lblHeightIn";
            this.lblHeightIn.Size = new System.Drawing.Size(40, 16);
            this.lblHeightIn.TabIndex = 10;
            this.lblHeightIn.Text = "in";
            // 
            // rbFemale
            // 
            this.rbFemale.Checked = true;
            this.rbFemale.Location = new System.Drawing.Point(80, 97);
            this.rbFemale.Name = "rbFemale";
            this.rbFemale.Size = new System.Drawing.Size(70, 20);
            this.rbFemale.TabIndex = 3;
            this.rbFemale.TabStop = true;
            this.rbFemale.Text = "Female";
            this.rbFemale.UseVisualStyleBackColor = true;
            // 
            // rbMale
            // 
            this.rbMale.Location = new System.Drawing.Point(160, 97);
            this.rbMale.Name = "rbMale";
            this.rbMale.Size = new System.Drawing.Size(70, 20);
            this.rbMale.TabIndex = 4;
            this.rbMale.Text = "Male";
            this.rbMale.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(74, 130);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 5;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.BtnOKClick);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(155, 130);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // NewUser
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(244, 166);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.textName);
            this.Controls.Add(this.lblAge);
            this.Controls.Add(this.textAge);
            this.Controls.Add(this.lblHeight);
            this.Controls.Add(this.textHeight);
            this.Controls.Add(this.lblHeightIn);
            this.Controls.Add(this.rbFemale);
            this.Controls.Add(this.rbMale);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NewUser";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "New User";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox textName;
        private System.Windows.Forms.Label lblAge;
        private System.Windows.Forms.TextBox textAge;
        private System.Windows.Forms.Label lblHeight;
        /// <summary>
        /// Height in inches, as Messen computes with Height x 2.54.
        /// </summary>
        private System.Windows.Forms.TextBox textHeight;
        private System.Windows.Forms.Label lblHeightIn;
        private System.Windows.Forms.RadioButton rbFemale;
        private System.Windows.Forms.RadioButton rbMale;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
