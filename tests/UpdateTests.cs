/*
 * Tests the update check, the download, the install on the next start and the About box by running
 * internal methods through Run. Several of these runs use a Python HTTP server that serves a
 * temporary folder, and the program reaches it through http_proxy. Publish writes update.xml into
 * that folder and Download writes update.zip beside it, so what a search or download finds depends
 * on which files exist at the moment of the click. The download test spans three runs on one
 * program folder.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using ICSharpCode.SharpZipLib.Zip;
using MediaManager.Core;
using MediaManager.GUI;
using Xunit;
using static MediaManager.Tests.ProgramProcess;

namespace MediaManager.Tests
{
    public class UpdateTests
    {
        /// <summary>
        /// Runs the update server stand-in on the program folder's "server" folder while a test runs;
        /// the program's side reaches it through http_proxy.
        /// </summary>
        private static string RunWithServer(string method, string folder = null)
        {
            // Binding to port 0 lets the system pick a free port. The listener is stopped at once
            // so the server can bind that same port.
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            // The served folder is named after the port. Its MediaManager subfolder is where
            // Publish and Download put update.xml and update.zip.
            string served = Path.Combine(Path.GetTempPath(), "mm-served-" + port);
            Directory.CreateDirectory(Path.Combine(served, "MediaManager"));
            using (Process server = Process.Start(new ProcessStartInfo("python3", "server.py \"" + served + "\" " + port) { UseShellExecute = false }))
            {
                try
                {
                    // Gives the server half a second to start listening before the first request.
                    Thread.Sleep(500);
                    // The served path is appended to the method name, and the method reads it back
                    // as command-line argument three.
                    return Run(method + " " + served, folder, "http_proxy=http://127.0.0.1:" + port);
                }
                finally
                {
                    // Killing the server in finally stops it even when an assertion in the run
                    // throws.
                    server.Kill();
                }
            }
        }

        private static void Publish(string version)
        {
            // This works only inside a run started by RunWithServer. The Dlurl path
            // MediaManager/update.zip matches where Download creates the zip.
            File.WriteAllText(Path.Combine(Environment.GetCommandLineArgs()[3], "MediaManager", "update.xml"),
                "<Updates><MediaManager><Release><PubVersion>" + version + "</PubVersion><IntVersion>2</IntVersion><Dlurl>http://updates.example/MediaManager/update.zip</Dlurl>" +
                "<NewsItem>news of " + version + "</NewsItem><Available>true</Available></Release></MediaManager></Updates>");
        }

        private static Update OpenUpdateWindow(MainFrame frame)
        {
            frame.updateToolStripMenuItem.PerformClick();
            // Single requires exactly one Update window, so callers close the old one before
            // opening another.
            return Application.OpenForms.OfType<Update>().Single();
        }

        [Fact]
        public void Check_for_updates_shows_the_servers_version_and_offers_a_download()
        {
            RunWithServer(nameof(CheckForUpdates));
        }

        internal static void CheckForUpdates()
        {
            Publish("9.9");
            Directory.CreateDirectory(Path.Combine(Folder, "games"));
            MainFrame frame = Start();
            Update update = OpenUpdateWindow(frame);
            Assert.False(update.btnDoUpdate.Visible);
            update.btnSearchUpdate.PerformClick();
            Assert.Equal(new[] { "9.9", "news of 9.9" }, new[] { update.lblUpdateCurrentVersionVal.Text, update.richUpdateInfo.Text });
            Assert.StartsWith("Your MediaManager is not up to date!", update.lblUpdateStatus.Text);
            Assert.True(update.btnDoUpdate.Visible && update.btnDoUpdate.Enabled);

            // Publishing the running program's own version makes the next search report that it is
            // up to date.
            Publish(new Manager().Version);
            update.Close();
            update = OpenUpdateWindow(frame);
            update.btnSearchUpdate.PerformClick();
            Assert.StartsWith("The MovieMaker is up to date.", update.lblUpdateStatus.Text);
            Assert.False(update.btnDoUpdate.Visible);
        }

        [Fact]
        public void Check_for_updates_without_a_server_reports_the_error()
        {
            Run(nameof(CheckWithoutServer), null, "http_proxy=http://127.0.0.1:9");
        }

        internal static void CheckWithoutServer()
        {
            Directory.CreateDirectory(Path.Combine(Folder, "games"));
            MainFrame frame = Start();
            Update update = OpenUpdateWindow(frame);
            // The search error is the only message expected, and the OK reply is set just before
            // the click that raises it.
            Answer("OK");
            update.btnSearchUpdate.PerformClick();
            Assert.Equal("Update Error!", Answered.Single());
        }

        [Fact]
        public void Download_unpacks_the_update_and_the_updater_installs_it_on_the_next_start()
        {
            string folder = RunWithServer(nameof(Download));
            Assert.True(File.Exists(Path.Combine(folder, "update", "newfile.txt")));
            Assert.Contains("doupdate=True", File.ReadAllText(Path.Combine(folder, "core", "settings.ini")));

            Run(nameof(StartPendingUpdate), folder);
            // The test polls settings.ini up to 100 times at 100 ms each, about ten seconds, until
            // doupdate=False appears.
            for (int i = 0; i < 100 && !File.ReadAllText(Path.Combine(folder, "core", "settings.ini")).Contains("doupdate=False"); i++)
            {
                Thread.Sleep(100);
            }
            Assert.Contains("doupdate=False", File.ReadAllText(Path.Combine(folder, "core", "settings.ini")));
            // Once installed, the unpacked file sits in the program folder itself, and
            // StartNormally then expects a main window that stays open.
            Assert.True(File.Exists(Path.Combine(folder, "newfile.txt")));
            Run(nameof(StartNormally), folder);
        }

        internal static void Download()
        {
            Publish("9.9");
            string zipped = Directory.CreateDirectory(Path.Combine(Folder, "zipped")).FullName;
            File.WriteAllText(Path.Combine(zipped, "newfile.txt"), "new");
            Directory.CreateDirectory(Path.Combine(Folder, "games"));
            MainFrame frame = Start();
            Update update = OpenUpdateWindow(frame);
            // The zip is not served yet: the failed download is reported, and nothing is unpacked.
            update.btnSearchUpdate.PerformClick();
            Answer("OK");
            update.btnDoUpdate.PerformClick();
            // The failed download must leave the working directory at the program folder.
            Assert.Equal(Folder, Directory.GetCurrentDirectory());
            // From this point the zip is served. FastZip packs the zipped folder recursively, with
            // no file filter, into the served MediaManager folder.
            new FastZip().CreateZip(Path.Combine(Environment.GetCommandLineArgs()[3], "MediaManager", "update.zip"), zipped, true, null);
            update.btnSearchUpdate.PerformClick();
            Answer("No");
            // The second download succeeds, and its finish message is answered No. The run then
            // quits, and the test afterwards finds the update folder and doupdate=True.
            update.btnDoUpdate.PerformClick();
            Assert.Equal("Update finished", Answered.Single());
            frame.quitToolStripMenuItem.PerformClick();
        }

        internal static void StartPendingUpdate()
        {
            // With an update pending, Start returns a main window that is already disposed.
            Assert.True(Start().IsDisposed);
        }

        internal static void StartNormally()
        {
            Assert.False(Start().IsDisposed);
        }

        [Fact]
        public void A_newer_version_found_on_start_asks_to_open_the_update_window()
        {
            RunWithServer(nameof(UpdateOnStart));
        }

        internal static void UpdateOnStart()
        {
            Publish("9.9");
            // Turning update on in the settings before Start makes the program check the served
            // version while starting.
            ProgramSettings("update=True\n");
            // Yes answers the Update available question, which opens the Update window checked
            // below.
            Answer("Yes");
            Start();
            Assert.Equal("Update available", Answered.Single());
            Assert.Equal("9.9", Application.OpenForms.OfType<Update>().Single().lblUpdateCurrentVersionVal.Text);
        }

        [Fact]
        public void About_opens_the_about_box()
        {
            Run(nameof(About));
        }

        internal static void About()
        {
            Directory.CreateDirectory(Path.Combine(Folder, "games"));
            MainFrame frame = Start();
            Answer("OK");
            frame.aboutToolStripMenuItem.PerformClick();
            // The About box is checked as a message titled with the program title taken from
            // ProgramConfig.
            Assert.Equal("About " + new ProgramConfig("").ProgramTitle, Answered.Single());
        }
    }
}
