/*
 * Dialog that records one body measurement, either as a new entry or as an edit of an existing
 * one, and writes it back through the main form's data and file objects. The constructor keeps the
 * owner form and the entry index, reads the user's sex and the saved scale preference, and lays
 * out the controls through BodyfatMode. Clicking the link in the header flips that preference,
 * saves it and redoes the layout. On OK, IsEmpty checks the visible boxes in order; the values are
 * then parsed in en-US format, stored and saved, and the main form is refreshed before the dialog
 * closes.
 */
using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace Diet_Buddy
{
    public partial class Messen : Form
    {
      private MainForm formMain;
      /// <summary>
      /// -1 means a new measurement is being added; any other value is the index given to the data
      /// store's GetData and SetData for the entry being edited.
      /// </summary>
      private int mode = 0;
      /// <summary>
      /// True when the body fat percentage is typed in directly, reusing the neck box; false when
      /// neck, waist and, for women, hips circumferences are entered. The constructor overwrites it
      /// from the saved preference.
      /// </summary>
      private bool BodyfatScale = true;
      public Messen(MainForm f, int Mode)
      {
        InitializeComponent();
        formMain = f;
        mode = Mode;
        if (formMain.user.Female == false)
        {
          textHips.Visible = false;
          lblHips.Visible = false;
          lblHipsLbs.Visible = false;
          lblHipsInfo.Visible = false;
          this.lblWaistInfo.Text = "Horizontal at the level of the navel. This is not the minimal width!";
        }
        else
        {
          textHips.Visible = true;
          lblHips.Visible = true;
          lblHipsLbs.Visible = true;
          lblHipsInfo.Visible = true;
          this.lblWaistInfo.Text = "Horizontal, at the level of minimal abdominal width.";
        }
        BodyfatScale = formMain.general.bodyfatscale;
        // This runs after the sex-based visibility settings above, so in scale mode it hides the
        // waist and hips controls again for both sexes.
        BodyfatMode();
        if (Mode != -1)
        {
          // Values are shown in en-US format, with '.' as the decimal separator, so they match the
          // culture used by IsCorrect and by the parsing in BtnMessenOKClick.
          NumberFormatInfo loc = new CultureInfo("en-us").NumberFormat;
          DataSet ds = formMain.data.GetData(Mode);
          textWeight.Text = ds.Weight.ToString(loc);
          if (BodyfatScale)
          {
            // In scale mode the neck box holds a percentage, so the main form computes the stored
            // entry's body fat and shows it in place of the neck circumference.
            textNeck.Text = formMain.CalcBodyFat(ds).ToString(loc);
          }
          else
          {
            textNeck.Text = ds.Neck.ToString(loc);
          }
          textWaist.Text = ds.Waist.ToString(loc);
          if (formMain.user.Female == true) textHips.Text = ds.Hips.ToString(loc);
          this.Text = "Change a Measurement";
        }
      }

      /// <summary>
      /// Switches the layout between the two input modes by toggling visibility, moving and
      /// resizing controls, loading the matching picture and rebuilding the header text. Positions
      /// are fixed pixel values: the form is 476 high in scale mode and 507 otherwise, and the
      /// buttons move by the same 31 pixels.
      /// </summary>
      private void BodyfatMode()
      {
        Font normalFont = new Font("Microsoft Sans Serif", 9, FontStyle.Regular);
        if (BodyfatScale) // Dann blende Elemente aus, die für die direkte Eingabe des Umfangs gebraucht werden
        {
          this.lblWaist.Visible = false;
          this.lblWaistInfo.Visible = false;
          this.lblWaistLbs.Visible = false;
          this.textWaist.Visible = false;
          this.lblHips.Visible = false;
          this.lblHipsInfo.Visible = false;
          this.lblHipsLbs.Visible = false;
          this.textHips.Visible = false;

          lblCircum.Text = "Enter your body fat percentage as shown by your scale:";
          this.lblWeight.Location = new Point(13, 184);
          this.textWeight.Location = new Point(50, 208);
          this.lblWeightLbs.Location = new Point(99, 211);
          this.lblCircum.Location = new Point(13, 285);
          this.textNeck.Location = new Point(this.textWeight.Location.X, 333);
          this.lblNeckLbs.Location = new Point(this.lblWeightLbs.Location.X, 336);
          this.lblNeck.Visible = false;
          this.lblNeckInfo.Visible = false;
          this.lblNeckLbs.Text = "%";

          this.lblCircum.Size = new Size(133, 45);
          this.Size = new Size(408, 476);
          this.pictureBox1.Size = new Size(227, 263);
          this.btnMessenCancel.Location = new Point(btnMessenCancel.Location.X, 412);
          this.btnMessenOK.Location = new Point(btnMessenOK.Location.X, 412);
          pictureBox1.Load(Application.StartupPath + "/Graphics/bodyfatscale.jpg");

          // The header is cleared first and then rebuilt by appending at the selection, so the
          // link text lands between the two plain-font pieces.
          this.lblMessen.Text = "";
          lblMessen.SelectionFont = normalFont;
          lblMessen.SelectedText = "Please enter your measurements and Diet Buddy will automatically calulate and track your weight, body mass index (BMI) and body fat percentage over time." + "\n" +
            "For this step you will need a scale that supports direct measurement of body fat levels. If your scale does not support this, you can use a tape measure and have Diet Buddy calculate body fat levels for you. Click ";
          lblMessen.InsertLink("here");
          // The normal font is applied again before the trailing text is appended after the link.
          lblMessen.SelectionFont = normalFont;
          lblMessen.SelectedText = " to do so.";
        }
        else // sonst zeige die entsprechenden Elemente wieder an.
        {
          this.lblWaist.Visible = true;
          this.lblWaistInfo.Visible = true;
          this.lblWaistLbs.Visible = true;
          this.textWaist.Visible = true;
          if (formMain.user.Female)
          {
            this.lblHips.Visible = true;
            this.lblHipsInfo.Visible = true;
            this.lblHipsLbs.Visible = true;
            this.textHips.Visible = true;
          }
          lblCircum.Text = "Enter your circumferences as shown in the picture to the right." + "\n" + "Measure to the nearest 1/4 inch:";
          this.lblWeight.Location = new Point(13, 134);
          this.textWeight.Location = new Point(50, 158);
          this.lblWeightLbs.Location = new Point(99, 161);
          this.lblCircum.Location = new Point(13, 185);
          this.textNeck.Location = new Point(68, 259);
          this.lblNeckLbs.Location = new Point(119, 262);
          this.lblNeck.Visible = true;
          this.lblNeckInfo.Visible = true;
          this.lblNeckLbs.Text = "in";
          this.lblCircum.Size = new Size(133, 71);
          this.Size = new Size(408, 507);
          this.pictureBox1.Size = new Size(227, 294);
          this.btnMessenCancel.Location = new Point(btnMessenCancel.Location.X, 443);
          this.btnMessenOK.Location = new Point(btnMessenOK.Location.X, 443);
          pictureBox1.Load(Application.StartupPath + "/Graphics/How to measure.gif");

          this.lblMessen.Text = "";
          lblMessen.SelectionFont = normalFont;
          lblMessen.SelectedText = "Please enter your measurements and Diet Buddy will automatically calulate and track your weight, body mass index (BMI) and body fat percentage over time." + "\n" +
            "For this step, you will need a scale and a tape measure. However, if your scale supports direct measurement of body fat or you want to use another method to measure your body fat levels directly, click ";
          lblMessen.InsertLink("here");
          lblMessen.SelectionFont = normalFont;
          lblMessen.SelectedText = ".";
        }
        // Focus goes to the weight box after each layout change.
        textWeight.Select();
      }
      /// <summary>
      /// Accepts a box's text only if it has at most one dot, parses as a float in en-US format and
      /// is not zero. For example "72.5" passes, "7.2.5" fails the dot count, and "0" or "0.0" fail
      /// the zero check.
      /// </summary>
      private bool IsCorrect(TextBox text)
      {
        char[] tA = text.Text.ToCharArray();
        int dotCount = 0;
        for (int i = 0; i < tA.Length; i++)
        {
          if (tA[i].Equals('.')) dotCount += 1;
        }
        if (dotCount > 1) return false;
        Single value;
        if (!Single.TryParse(text.Text, NumberStyles.Float, new CultureInfo("en-us"), out value)) return false;
        if (value == 0f) return false;
        return true;
      }
      /// <summary>
      /// Returns true when any required box is empty or invalid, and moves focus to and selects the
      /// first such box in the order weight, neck, waist, hips. It returns false only when all
      /// needed boxes pass. Waist and hips are checked only outside scale mode, and hips only for
      /// female users.
      /// </summary>
      private bool IsEmpty()
      {
        if (textWeight.Text.Equals("") || IsCorrect(textWeight) == false)
        {
          textWeight.Focus();
          textWeight.SelectAll();
        }
        else if (textNeck.Text.Equals("") || IsCorrect(textNeck) == false)
        {
          textNeck.Focus();
          textNeck.SelectAll();
        }
        else if (BodyfatScale == false && (textWaist.Text.Equals("") || IsCorrect(textWaist) == false))
        {
          textWaist.Focus();
          textWaist.SelectAll();
        }
        else if (BodyfatScale == false && formMain.user.Female == true && (textHips.Text.Equals("") || IsCorrect(textHips) == false))
        {
          textHips.Focus();
          textHips.SelectAll();
        }
        else
        {
          return false;
        }
        return true;
      }
      private void MessenLoad(object sender, EventArgs e)
      {
        CenterToParent();
      }
      private void BtnMessenCancelClick(object sender, EventArgs e)
      {
        // Re-enables and activates the owner form before closing, so the main window can be used
        // again.
        Owner.Enabled = true;
        Owner.Activate();
        Close();
        this.Dispose();
      }
      private void TextWeightKeyPress(object sender, KeyPressEventArgs e)
      {
        // Lets through digits, control characters (Enter and Escape among them) and dots, and
        // swallows any other key. Only keys that pass reach EnterCallback. The same filter is
        // repeated for the other three boxes.
        if ((char.IsNumber(e.KeyChar) == false) &&
            (char.IsControl(e.KeyChar) == false) &&
            (e.KeyChar.Equals('.') == false))
        {
          e.Handled = true;
        }
        else EnterCallback(sender, e);
      }
      private void TextNeckKeyPress(object sender, KeyPressEventArgs e)
      {
        if ((char.IsNumber(e.KeyChar) == false) &&
            (char.IsControl(e.KeyChar) == false) &&
            (e.KeyChar.Equals('.') == false))
        {
          e.Handled = true;
        }
        else EnterCallback(sender, e);
      }
      private void TextWaistKeyPress(object sender, KeyPressEventArgs e)
      {
        if ((char.IsNumber(e.KeyChar) == false) &&
            (char.IsControl(e.KeyChar) == false) &&
            (e.KeyChar.Equals('.') == false))
        {
          e.Handled = true;
        }
        else EnterCallback(sender, e);
      }
      private void TextHipsKeyPress(object sender, KeyPressEventArgs e)
      {
        if ((char.IsNumber(e.KeyChar) == false) &&
            (char.IsControl(e.KeyChar) == false) &&
            (e.KeyChar.Equals('.') == false))
        {
          e.Handled = true;
        }
        else EnterCallback(sender, e);
      }
      /// <summary>
      /// Enter runs the OK handler and Escape runs the Cancel handler. Both are called with null
      /// arguments because neither handler reads them. This method is also attached to the KeyPress
      /// of both buttons.
      /// </summary>
      private void EnterCallback(object sender, KeyPressEventArgs e)
      {
        if (e.KeyChar == (char)Keys.Enter)
        {
          this.BtnMessenOKClick(null, null);
        }
        if (e.KeyChar == (char)Keys.Escape)
        {
          this.BtnMessenCancelClick(null, null);
        }
      }

      private void BtnMessenOKClick(object sender, EventArgs e)
      {
        // While IsEmpty reports a bad box, which it has already focused, nothing happens and the
        // dialog stays open.
        if (IsEmpty() == false)
        {
          NumberFormatInfo loc = new CultureInfo("en-us").NumberFormat;
          Single fat;
          if (BodyfatScale)
          {
            // In scale mode the percentage in the neck box is turned into a waist value derived
            // from it and the user's height. Height is multiplied by 2.54 going in, the result is
            // divided by 2.54 coming out, and 1 is added for men. Neck and hips are set to 1.0, so
            // the shared parsing below stores these values as the entry's circumferences.
            fat = Single.Parse(textNeck.Text, loc);
            if (formMain.user.Female)
              textWaist.Text = (Math.Pow(10, ((fat + 450) * (1.29579 + 0.221 * Math.Log10(formMain.user.Height * 2.54)) - 495d) / (0.35004 * (fat + 450))) / 2.54).ToString(loc); // für Frauen
            else
              textWaist.Text = (Math.Pow(10, ((fat + 450) * (1.0324 + 0.15456 * Math.Log10(formMain.user.Height * 2.54)) - 495d) / (0.19077 * (fat + 450))) / 2.54 + 1d).ToString(loc); // für Männer

            textNeck.Text = "1.0";
            textHips.Text = "1.0";
          }
          // A new entry gets the current time and is appended and saved on its own. An edited
          // entry keeps its date, is written back at its index, and then the whole data set is
          // saved.
          if (mode == -1)
          {
            DataSet ds = new DataSet();

            ds.Weight = Single.Parse(textWeight.Text, loc);
            ds.Neck = Single.Parse(textNeck.Text, loc);
            ds.Waist = Single.Parse(textWaist.Text, loc);
            // Hips is read only for female users; for men a new entry leaves Hips unset and an
            // edited entry keeps its old value.
            if (formMain.user.Female) ds.Hips = Single.Parse(textHips.Text, loc);
            ds.date = DateTime.Now;

            formMain.data.AddDataSet(ds);
            formMain.inout.SaveMeasurement(formMain.user, ds);
          }
          else
          {
            DataSet ds = formMain.data.GetData(mode);

            ds.Weight = Single.Parse(textWeight.Text, loc);
            ds.Neck = Single.Parse(textNeck.Text, loc);
            ds.Waist = Single.Parse(textWaist.Text, loc);
            if (formMain.user.Female) ds.Hips = Single.Parse(textHips.Text, loc);

            formMain.data.SetData(ds, mode);
            formMain.inout.SaveMeasurements(formMain.user, formMain.data);
          }
          // The main form is refreshed with the new data before the owner is re-enabled and this
          // dialog closes.
          formMain.FormAktualisieren();
          Owner.Enabled = true;
          Owner.Activate();
          Close();
          this.Dispose();
        }
      }
      private void MessenFormClosing(object sender, FormClosingEventArgs e)
      {
        // Frees the picture that BodyfatMode loaded when the dialog closes.
        pictureBox1.Image.Dispose();
      }

      private void LblCircumClick(object sender, EventArgs e)
      {

      }

      /// <summary>
      /// Flips between the two input modes and stores and saves the choice in the general
      /// preferences, so later dialogs open in the same mode; it then rebuilds the layout. Values
      /// already typed stay in their boxes.
      /// </summary>
      private void LblMessenLinkClicked(object sender, LinkClickedEventArgs e)
      {
        if (BodyfatScale) BodyfatScale = false;
        else BodyfatScale = true;
        formMain.general.bodyfatscale = BodyfatScale;
        formMain.general.SavePrefs();
        BodyfatMode();
      }
    }
}
