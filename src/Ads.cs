using System;
using System.Net;
using System.IO;
using System.Windows.Forms;

namespace Diet_Buddy
{

    /// <summary>
    /// Class managing the advertisements of the program
    /// </summary>
    public class Ads
    {
        /// <summary>Array containing all the data about the available advertisements</summary>
        private AdElement[] Ad;
        /// <summary>Tho one you got last time (0 -> first etc.)</summary>
        private int letzter = -1;
        /// <summary>Random Number Generator</summary>
        private Random rnd = new Random();

        /// <summary>
        /// Constructor of the Ads - Class.
        /// </summary>
        /// <param name="f">MainForm so the advertisements can do some stuff</param>
        public Ads(MainForm f)
		{
            //First, check if the Data - Directory exists. If not, create it
            if (!Directory.Exists(Application.StartupPath + "\\Data"))
            {
                // CreateDirectory must run before any download, because DownloadFile and SaveAds
                // write into the Data folder and would fail if it were missing.
                Directory.CreateDirectory(Application.StartupPath + "\\Data");
            }
            //If the Advertisements Liste doesn't exist, or is older than 2 weeks, try to get the file from the internet
            if ((!File.Exists(Application.StartupPath + "\\Data\\advertisements.lst")) || 
                (DateTime.Now - File.GetLastWriteTime(Application.StartupPath + "\\Data\\advertisements.lst")).Ticks > 14 * TimeSpan.TicksPerDay)
            {
                //Can we connect to the Internet? If so, let's do it.
                if (f.IsConnectedToInternet())
                {
                    //If there was an old one, let's get rid of it
                    if (File.Exists(Application.StartupPath + "\\Data\\advertisements.lst"))
                        File.Delete(Application.StartupPath + "\\Data\\advertisements.lst");
                    //Download
                    WebClient c = new WebClient();
                    try
                    {
                        // On a failed download the catch falls back to DefaultAds, which rewrites
                        // the list file, so the next start finds a recent file and skips the
                        // network for two more weeks.
                        c.DownloadFile("http://ads.example/DietBuddy/advertisements.lst", Application.StartupPath + "\\Data\\advertisements.lst");
                        //Load the file we got from the Internet
                        Ad = f.inout.LoadAds(Application.StartupPath + "\\Data\\advertisements.lst");
                    }
                    catch (Exception)
                    {
                        //Problems while loading - use default Advertisements
                        this.DefaultAds(f);
                    }
                    c.Dispose();
                }
                //No connection? Use default Advertisements
                else
                {
                    // Without a connection the built-in list is used and also saved, which resets
                    // the file's age to now.
                    this.DefaultAds(f);
                }
            }
            //File is there and recent? Use the file we have
            else
            {
                //Load the file we got from the Internet
                Ad = f.inout.LoadAds(Application.StartupPath + "\\Data\\advertisements.lst");
            }
            //Length = 0? Something went terribly wrong, so use default advertisements
            if (Ad.Length == 0)
            {
                // An empty list from LoadAds is replaced here, so GetRandomAd never divides its
                // turn over zero entries.
                this.DefaultAds(f);
            }
		}

        /// <summary>
        /// Provides default advertisements which can be used if everything else fails
        /// </summary>
        /// <param name="f">MainForm</param>
        private void DefaultAds(MainForm f)
        {
            // The five built-in entries are saved to disk at the end, so later starts load them
            // like a downloaded list.
            Ad = new AdElement[5];
            Ad[0] = new AdElement();
            Ad[0].image = Application.StartupPath + "\\Graphics\\yayfood_banner.gif";
            Ad[0].link = "http://yayfood.affiliate.example/?tid=TRACKING_ID";
            Ad[0].description = "No other website will make you this bold guarantee! Click to find out!";
            // time is the display duration for this banner; the units are set by the caller that
            // reads it.
            Ad[0].time = 40;
            Ad[1] = new AdElement();
            Ad[1].image = Application.StartupPath + "\\Graphics\\carb_banner.jpg";
            Ad[1].link = "http://rdwtloss.affiliate.example/?tid=TRACKING_ID";
            Ad[1].description = "5 Absolute Truths Every Serial Dieter Who Seeks Rapid – And Permanent – Weight Loss MUST Come To Grips With";
            Ad[1].time = 30;
            Ad[2] = new AdElement();
            Ad[2].image = Application.StartupPath + "\\Graphics\\728x90.gif";
            Ad[2].link = "http://www.diet.com/tracking/index.php?id=AFFILIATE_ID";
            Ad[2].description = "Diet.com provides the leading online dieting and nutrition solution. It offers information and products on weight loss, best weight loss programs, diet plans, diet food, and much more";
            Ad[2].time = 45;
            Ad[3] = new AdElement();
            Ad[3].image = Application.StartupPath + "\\Graphics\\fatfightingfoods_banner.jpg";
            Ad[3].link = "http://fatfight.affiliate.example/?tid=TRACKING_ID";
            Ad[3].description = "Did you know that some foods are 433% more effective at burning fat compared with dieting alone?";
            Ad[3].time = 35;
            Ad[4] = new AdElement();
            Ad[4].image = Application.StartupPath + "\\Graphics\\ediet_banner.jpg";
            Ad[4].link = "http://money9826.affiliate.example/?tid=TRACKING_ID";
            Ad[4].description = "Get A Beautiful Healthy Body in 30 Days Or Less!";
            Ad[4].time = 20;
            f.inout.SaveAds(Application.StartupPath + "\\Data\\advertisements.lst", Ad);
        }

        /// <summary>
        /// Returns the next advertisement in turn
        /// After the last one, it starts again with the first one
        /// </summary>
        /// <returns>AdElement</returns>
        public AdElement GetRandomAd()
        {
            // letzter starts at -1, so the first call returns entry 0; with 3 ads the calls return
            // 0, 1, 2, 0, 1 and so on.
            letzter++;
            // Comparing against the current length also resets the position if the list had become
            // shorter.
            if (letzter >= Ad.Length)
                letzter = 0;
            return Ad[letzter];
        }

    }

    /// <summary>
    /// Bundles information about one advertisment into one class
    /// </summary>
    public class AdElement
    {
        /// <summary>Image to be displayed</summary>
        private string _image;
        /// <summary>Link the user will be taken to on click</summary>
        private string _link;
        /// <summary>Description to be displayed along with the ad</summary>
        private string _desc;
        /// <summary>How long to show this advertisement</summary>
        private int _time;

        /// <summary>
        /// Image to be displayed
        /// </summary>
        public string image
        {
            get { return _image; }
            set { _image = value; }
        }

        /// <summary>
        /// Link the user will be taken to on click
        /// </summary>
        public string link
        {
            get { return _link; }
            set { _link = value; }
        }

        /// <summary>
        /// Description to be displayed along with the ad
        /// </summary>
        public string description
        {
            get { return _desc; }
            set { _desc = value; }
        }

        /// <summary>
        /// How long to show this advertisement
        /// </summary>
        public int time
        {
            get { return _time; }
            set { _time = value; }
        }
    }
}
