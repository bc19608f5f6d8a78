using System;
using System.Net.NetworkInformation;
using System.Windows.Forms;

namespace Diet_Buddy
{
    /// <summary>
    /// Main window of Diet Buddy. Holds the objects that the other classes reach through it.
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

        public MainForm()
        {
            InitializeComponent();
            general = new General();
            // data must exist before InOut: converting a v1 measurement file writes into it.
            data = new Data();
            inout = new InOut(this);
            ads = new Ads(this);
            inout.LoadWorkout();
            FormAktualisieren();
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
        /// Refreshes the window from user and data
        /// </summary>
        public void FormAktualisieren()
        {
        }
    }
}
