/*
 * Drives the program's main window through xunit. Each public test hands the name of an internal
 * method to Run, and a test can run a second method on the folder Run returns to check what the
 * first one left there. Replies are set with Answer before the step that shows a message, and the
 * answered messages are checked afterwards.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MediaManager.GUI;
using Xunit;
using static MediaManager.Tests.ProgramProcess;

namespace MediaManager.Tests
{
    public class StartTests
    {
        [Fact]
        public void First_start_opens_the_titled_window_and_offers_the_settings()
        {
            Run(nameof(FirstStart));
        }

        internal static void FirstStart()
        {
            Answer("Yes");
            MainFrame frame = Start();
            // The checks below need the settings window, so the test waits on that condition
            // before asserting.
            Pump(2000, () => Application.OpenForms.OfType<SettingsFrame>().Any());
            Assert.Equal(new ProgramConfig("").ProgramTitle, frame.Text);
            // Single also makes sure the first-start question was the only message answered.
            Assert.Equal("First Program Start", Answered.Single());
            Assert.Single(Application.OpenForms.OfType<SettingsFrame>());
        }

        [Fact]
        public void Quit_writes_the_settings_and_the_next_start_reads_them()
        {
            string folder = Run(nameof(ChooseGameAndQuit));
            Assert.Contains("game=q3", File.ReadAllText(Path.Combine(folder, "core", "settings.ini")));
            // The program folder is moved: the settings file names its old place.
            Directory.Move(folder, folder + "-moved");
            Run(nameof(StartWithChosenGame), folder + "-moved", "http_proxy=http://127.0.0.1:9");
        }

        internal static void ChooseGameAndQuit()
        {
            string game = GameFolder("quake3.exe", "baseq3");
            Answer("No");
            MainFrame frame = Start();
            frame.programSettingsToolStripMenuItem.PerformClick();
            // The game folder built above is what the settings dialog records, and it later shows
            // up as game=q3 in settings.ini.
            ChooseQuake3(game, true).btnOk.PerformClick();
            frame.quitToolStripMenuItem.PerformClick();
        }

        internal static void StartWithChosenGame()
        {
            // Update-on-start survived: the check runs, and finds no server.
            Answer("OK");
            MainFrame frame = Start();
            Pump(3000, () => Answered.Count > 0);
            Assert.Equal("Update Error!", Answered.Single());
            // The status names Quake 3 only if the game chosen before the move was read back.
            Assert.Equal("Loading complete, current Modus: Quake 3", frame.toolStripStatusLabel.Text);
        }
    }
}
