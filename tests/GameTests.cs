/*
 * Checks the settings window and the starting of the game: choosing a game binary and mod, keeping
 * settings over a restart, and the command line that a play starts for Quake 3 and Quake Wars. The
 * game binary is game.sh copied under the game's binary name. Played reads the lines it leaves in
 * game/played.txt: the game folder first, then the arguments one per line, as the Play Fact's
 * expected list shows. ConfigureQuakeWars writes settings whose demo folder lies below a separate
 * user path.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using MediaManager.GUI;
using Xunit;
using static MediaManager.Tests.ProgramProcess;

namespace MediaManager.Tests
{
    public class GameTests
    {
        /// <summary>
        /// The lines that the game stand-in recorded in the game folder, once it has written them.
        /// </summary>
        private static string[] Played(string folder)
        {
            string played = Path.Combine(folder, "game", "played.txt");
            // Polls up to 50 times at 100 ms, about five seconds; if the file never appears,
            // ReadAllLines throws and the Fact fails.
            for (int i = 0; i < 50 && !File.Exists(played); i++)
            {
                Thread.Sleep(100);
            }
            return File.ReadAllLines(played);
        }

        [Fact]
        public void Settings_choose_a_game_its_binary_and_mod_and_survive_a_restart()
        {
            string folder = Run(nameof(ChooseSettings));
            Run(nameof(SettingsKept), folder);
            // played.txt comes from the play in SettingsKept, the second run; Skip(1) passes over
            // the game folder line.
            Assert.Equal(new[] { "+set", "fs_game", "baseq3" }, Played(folder).Skip(1).Take(3));
            // The saved path is still the first game folder, not the other one found in the window
            // that was closed unsaved.
            Assert.Contains("path=" + Path.Combine(folder, "game"), File.ReadAllLines(Path.Combine(folder, "games", "q3.uvgame")));
        }

        internal static void ChooseSettings()
        {
            string game = GameFolder("quake3.exe", "baseq3", "a.dm_68");
            // missionpack gets a demos folder and nodemos none; only baseq3 and missionpack are
            // later offered as mods.
            Directory.CreateDirectory(Path.Combine(game, "missionpack", "demos"));
            Directory.CreateDirectory(Path.Combine(game, "nodemos"));
            File.WriteAllText(Path.Combine(game, "other.exe"), "");
            Directory.CreateDirectory(Path.Combine(Folder, "games"));
            MainFrame frame = Start();
            frame.programSettingsToolStripMenuItem.PerformClick();
            SettingsFrame settings = Application.OpenForms.OfType<SettingsFrame>().Single();
            settings.cmbGames.SelectedItem = "Quake 3";

            Answer(Path.Combine(game, "other.exe"), "OK");
            settings.btnSearch.PerformClick();
            Assert.Equal(2, Answered.Count); // the file dialog, then the refusal
            // The refused binary leaves no mods listed.
            Assert.Empty(settings.cmbModList.Items);

            ChooseQuake3(game, false);
            Assert.Equal(new[] { "baseq3", "missionpack" }, settings.cmbModList.Items.Cast<string>().OrderBy(m => m));
            settings.cmbModList.SelectedItem = "baseq3";
            settings.txtAddFragTypes.Text = "Rail\r\nRocket";
            settings.txtMapName.Text = "q3dm6";
            settings.txtAddStartCmd.Text = "+exec my.cfg";
            settings.btnOk.PerformClick();
            // After OK, the main window shows the one demo of baseq3 under a single root node.
            Assert.Equal("1 Demo found", frame.toolStripDemoCount.Text);
            Assert.Single(frame.tvFolders.Nodes);
            frame.quitToolStripMenuItem.PerformClick();
        }

        internal static void SettingsKept()
        {
            MainFrame frame = Start();
            frame.programSettingsToolStripMenuItem.PerformClick();
            SettingsFrame settings = Application.OpenForms.OfType<SettingsFrame>().Single();
            Assert.Equal("Quake 3", settings.cmbGames.Text);
            Assert.Equal("baseq3", settings.cmbModList.Text);
            Assert.Equal(new[] { "Rail\r\nRocket", "q3dm6", "+exec my.cfg" }, new[] { settings.txtAddFragTypes.Text, settings.txtMapName.Text, settings.txtAddStartCmd.Text });
            // Another game folder found, then the window closed unsaved: the choice is dropped.
            string other = Directory.CreateDirectory(Path.Combine(Folder, "other")).FullName;
            File.WriteAllText(Path.Combine(other, "quake3.exe"), "");
            Answer(Path.Combine(other, "quake3.exe"));
            settings.btnSearch.PerformClick();
            settings.Close();
            SelectDemo(frame, "a");
            frame.btnPlayDemo.PerformClick();
            frame.quitToolStripMenuItem.PerformClick();
        }

        [Fact]
        public void Play_starts_the_game_binary_with_the_demo()
        {
            string folder = Run(nameof(Play));
            // startcmd "+exec my.cfg" becomes two arguments, and the demo is passed as /a: its
            // path below the demo folder, with a forward slash and no extension.
            Assert.Equal(new[] { Path.Combine(folder, "game"), "+set", "fs_game", "baseq3", "+set", "demoname", "a", "+exec", "my.cfg", "+demo", "/a" }, Played(folder));
        }

        internal static void Play()
        {
            ConfigureQuake3(GameFolder("quake3.exe", "baseq3", "a.dm_68"));
            MainFrame frame = Start();
            SelectDemo(frame, "a");
            frame.btnPlayDemo.PerformClick();
            Assert.Equal("Launching the Demo", frame.toolStripStatusLabel.Text);
        }

        [Fact]
        public void Play_for_Quake_Wars_uses_playNetDemo_on_the_demo_below_the_user_path()
        {
            string folder = Run(nameof(PlayQuakeWars));
            // etqw.uvgame has no mod or startcmd line; fs_game is followed straight by the next
            // +set, no +exec appears, and the demo goes to +playNetDemo by its bare name.
            Assert.Equal(new[] { "+set", "fs_game", "+set", "demoname", "a", "+playNetDemo", "a" }, Played(folder).Skip(1));
        }

        internal static void PlayQuakeWars()
        {
            string game = GameFolder("etqw.exe", "base", "a.ndm");
            // The user path is the game folder itself, so the demos sit in game\base\demos, where
            // GameFolder wrote a.ndm.
            ConfigureQuakeWars(game, game);
            MainFrame frame = Start();
            SelectDemo(frame, "a");
            frame.btnPlayDemo.PerformClick();
        }

        /// <summary>
        /// Configures Quake Wars with the game folder and the user path (fs_userpath) whose base\demos holds its demos.
        /// </summary>
        private static void ConfigureQuakeWars(string game, string user)
        {
            ProgramSettings("game=etqw\n");
            File.WriteAllText(Path.Combine(Folder, "games", "etqw.uvgame"), "[GameSettings]\npath=" + game + "\ndemodir=" + user + "\\base\\demos\n");
        }

        [Fact]
        public void Quake_Wars_settings_open_and_save_with_a_short_and_a_long_user_path_kept()
        {
            string shortPath = Path.Combine(Path.GetTempPath(), "qw-" + Guid.NewGuid().ToString("N").Substring(0, 16));
            // The temp path plus "qw-" and 16 hex digits: with /tmp/ that is 5 + 3 + 16 = 24
            // characters. The second run adds "-over-thirty", 12 more, so one path is at most 30
            // characters and the other is longer.
            Assert.InRange(shortPath.Length, 21, 30);
            foreach (string user in new[] { shortPath, shortPath + "-over-thirty" })
            {
                // Each run gets a fresh program folder; the user path follows the method name as
                // an extra argument.
                string folder = Run(nameof(QuakeWarsSettings) + " " + user);
                Assert.Contains("demodir=" + user + "\\base\\demos", File.ReadAllText(Path.Combine(folder, "games", "etqw.uvgame")));
            }
        }

        internal static void QuakeWarsSettings()
        {
            // The arguments are the test exe, the class name, the method name and the user path,
            // so index 3 holds the user path.
            string user = Environment.GetCommandLineArgs()[3];
            Directory.CreateDirectory(Path.Combine(user, "base", "demos"));
            ConfigureQuakeWars(GameFolder("etqw.exe", "base"), user);
            MainFrame frame = Start();
            frame.programSettingsToolStripMenuItem.PerformClick();
            // OK is pressed with nothing changed, so the save writes the demodir as it was read.
            Application.OpenForms.OfType<SettingsFrame>().Single().btnOk.PerformClick();
            frame.quitToolStripMenuItem.PerformClick();
        }
    }
}
