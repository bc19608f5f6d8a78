/*
 * Drives the main form's adverts, banner click, browser history and preferences through the
 * running program, reading form members by name with Field and invoking handlers by name with
 * Call. Tests share the data folder at DataPath and the Graphics folder beside the program. Each
 * test writes or deletes the files it depends on before building a MainForm, so leftovers from
 * another test do not decide its result.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using Diet_Buddy;
using Xunit;

namespace Tests
{
    public class AdsAndOptionsTests : TestBase
    {
        [Fact]
        public void WithoutListAndServerTheFiveBuiltInAdsGoRound()
        {
            MainForm form = new MainForm();
            File.Delete(Path.Combine(DataPath, "advertisements.lst"));
            Ads ads = new Ads(form);
            // Six draws from five built-in ads come back to the first, so the expected order is a
            // fixed rotation. Backslashes become slashes so GetFileName also splits the stored
            // paths on Unix.
            string[] banners = Enumerable.Range(0, 6).Select(i => Path.GetFileName(ads.GetRandomAd().image.Replace('\\', '/'))).ToArray();
            Assert.Equal(new[] { "yayfood_banner.gif", "carb_banner.jpg", "728x90.gif", "fatfightingfoods_banner.jpg", "ediet_banner.jpg", "yayfood_banner.gif" }, banners);
            Assert.Equal(5, File.ReadAllLines(Path.Combine(DataPath, "advertisements.lst"), Encoding.Unicode).Length);
            Assert.StartsWith("No other website", Field<Label>(form, "lblAd").Text);
            Assert.Equal(40000, Field<Timer>(form, "timerAd").Interval);
        }

        [Fact]
        public void LoadAdsDownloadsTheImagesAndRewritesTheListWithLocalPaths()
        {
            string banner = Path.Combine(Application.StartupPath, "Graphics", "test_banner.gif");
            File.Delete(banner);
            // Port 0 makes the system pick a free port. The probe listener is stopped again so
            // HttpListener can bind that same port.
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            string server = "http://127.0.0.1:" + ((IPEndPoint)free.LocalEndpoint).Port + "/";
            free.Stop();
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(server);
            listener.Start();
            // Only the test_banner path is answered, with the bytes of 728x90.gif. Any other path
            // gets 404, so the second list entry cannot be downloaded.
            Task.Run(() =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext context = listener.GetContext();
                    if (context.Request.Url.AbsolutePath == "/img/test_banner.gif")
                    {
                        byte[] image = File.ReadAllBytes(Path.Combine(Application.StartupPath, "Graphics", "728x90.gif"));
                        context.Response.OutputStream.Write(image, 0, image.Length);
                    }
                    else
                        context.Response.StatusCode = 404;
                    context.Response.Close();
                }
            });
            MainForm form = new MainForm();
            string list = Path.Combine(DataPath, "download.lst");
            // Each line reads image URL;link;text;seconds, written as Unicode like the lists the
            // program reads.
            File.WriteAllLines(list, new[] { server + "img/test_banner.gif;http://a.example/;Test ad;15", server + "img/missing.gif;http://b.example/;Missing;20" }, Encoding.Unicode);

            // Only the entry whose image downloaded is expected back; the 404 entry is dropped.
            AdElement ad = Assert.Single(form.inout.LoadAds(list));
            listener.Stop();
            File.Delete(list);
            Assert.True(File.Exists(banner));
            Assert.Equal(15, ad.time);
            string line = Assert.Single(File.ReadAllLines(Path.Combine(DataPath, "advertisements.lst"), Encoding.Unicode));
            // The rewritten line keeps link, text and seconds but replaces the server URL with the
            // local image path.
            Assert.Equal(ad.image + ";http://a.example/;Test ad;15", line);
            Assert.DoesNotContain("http://127.0.0.1", line);
            File.Delete(banner);
        }

        [Fact]
        public void AClickOnTheBannerHandsTheShownAdsLinkToTheBrowser()
        {
            string script = Path.Combine(DataPath, "browser.sh");
            string received = Path.Combine(DataPath, "browser.out");
            File.Delete(received);
            // The script writes its first argument to browser.out. The test expects the click to
            // start the command named by BROWSER with the ad's link as that argument.
            File.WriteAllText(script, "#!/bin/sh\necho \"$1\" > '" + received + "'\n");
            Process.Start("chmod", "+x '" + script + "'").WaitForExit();
            Environment.SetEnvironmentVariable("BROWSER", script);
            MainForm form = new MainForm();
            Call(form, "PicAdClick", null, EventArgs.Empty);
            // Polls for up to 100 × 100 ms = 10 s, then waits 200 ms more so the echo has finished
            // writing.
            for (int i = 0; i < 100 && !File.Exists(received); i++)
                System.Threading.Thread.Sleep(100);
            System.Threading.Thread.Sleep(200);
            Assert.Equal(Field<AdElement>(form, "ad").link, File.ReadAllText(received).Trim());
            File.Delete(script);
            File.Delete(received);
        }

        [Fact]
        public void BrowserCacheKeepsFivePagesAndClearsTheForwardPagesOnAddPage()
        {
            BrowserCache cache = new BrowserCache();
            Assert.Null(cache.PrevPage());
            for (int i = 1; i <= 6; i++)
                cache.AddPage("p" + i);
            Assert.Null(cache.NextPage());
            // After p1 to p6, stepping back is expected to give p4, p3, p2, p1 and then null.
            Assert.Equal(new[] { "p4", "p3", "p2", "p1", null }, Enumerable.Range(0, 5).Select(i => cache.PrevPage()).ToArray());
            Assert.Equal("p2", cache.NextPage());
            // Adding a page after stepping back drops the forward pages, so NextPage is null and
            // PrevPage returns p2.
            cache.AddPage("other");
            Assert.Null(cache.NextPage());
            Assert.Equal("p2", cache.PrevPage());
        }

        [Fact]
        public void AnOptionChangedInTheMenuIsFoundAgainByTheNextStart()
        {
            MainForm form = new MainForm();
            // The splash is on by default, so the form is expected to hold one.
            Assert.NotNull(Field<Form>(form, "splash"));
            Field<ToolStripMenuItem>(form, "mnuTips").PerformClick();
            Field<ToolStripMenuItem>(form, "mnuSplash").PerformClick();
            Assert.True(Field<ToolTip>(form, "toolTip").Active);

            MainForm next = new MainForm();
            // The second form reads the saved file: tips on, splash off, bodyfatscale left at its
            // default of true.
            Assert.True(next.general.tips && !next.general.splash && next.general.bodyfatscale);
            Assert.True(Field<ToolStripMenuItem>(next, "mnuTips").Checked);
            Assert.False(Field<ToolStripMenuItem>(next, "mnuSplash").Checked);
            Assert.Null(Field<Form>(next, "splash"));
        }

        [Fact]
        public void AVersion2_0PreferencesFileIsRewrittenAsVersion2_1AndAnEmptyOneGivesTheDefaults()
        {
            string file = Path.Combine(DataPath, "preferences.ini");
            // This v2.0 file has only two value lines. The third value, bodyfatscale, is expected
            // to default to True and be added when the file is rewritten under the v2.1 header.
            File.WriteAllLines(file, new[] { "<DietBuddy Preferences v2.0>", "False", "True" }, Encoding.Unicode);
            General general = new General();
            Assert.True(!general.splash && general.tips && general.bodyfatscale);
            Assert.Equal(new[] { "<DietBuddy Preferences v2.1>", "False", "True", "True" }, File.ReadAllLines(file, Encoding.Unicode));

            File.WriteAllText(file, "");
            // An empty file is expected to raise a single ERROR message and leave the defaults
            // splash on, tips off and bodyfatscale on.
            Assert.Equal(new[] { "ERROR" }, CloseMessages(() => general = new General()));
            Assert.True(general.splash && !general.tips && general.bodyfatscale);
        }
    }
}
