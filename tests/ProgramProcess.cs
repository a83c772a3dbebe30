using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using MediaManager;
using MediaManager.Core;
using MediaManager.GUI;
using Xunit;

namespace MediaManager.Tests
{
    /// <summary>
    /// The program keeps its files (core, games, update) beside the running exe and is started from
    /// that folder. So each test runs the program's side, a static method of the test class, in a
    /// process of its own, started from a copy of the build output: its program folder.
    /// </summary>
    public static class ProgramProcess
    {
        private const string Passed = "-- the program's side passed --";

        /// <summary>
        /// Runs the named static method of the calling test class in a new process whose program
        /// folder is the given one, or a new copy of the build output; answers that folder.
        /// </summary>
        public static string Run(string method, string folder = null, string environment = null)
        {
            Type test = new StackFrame(1).GetMethod().DeclaringType;
            if (folder == null)
            {
                folder = Path.Combine(Path.GetTempPath(), "mm-" + Guid.NewGuid().ToString("N"));
                Directory.CreateDirectory(folder);
                foreach (string file in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory))
                {
                    File.Copy(file, Path.Combine(folder, Path.GetFileName(file)));
                }
            }
            // The method's name may be followed by a word for it, which it reads from its arguments.
            ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + Path.Combine(folder, "MediaManager.Tests.exe") + "\" " + test.FullName + " " + method);
            start.WorkingDirectory = folder;
            start.UseShellExecute = false;
            start.RedirectStandardOutput = true;
            start.RedirectStandardError = true;
            start.EnvironmentVariables["MONO_IOMAP"] = "all";
            // Mono's dialogs keep the last folder in ~/.mono; a folder of its own keeps each run apart.
            start.EnvironmentVariables["HOME"] = folder;
            if (environment != null)
            {
                start.EnvironmentVariables[environment.Split('=')[0]] = environment.Substring(environment.IndexOf('=') + 1);
            }
            using (Process process = Process.Start(start))
            {
                var error = process.StandardError.ReadToEndAsync();
                string output = process.StandardOutput.ReadToEnd();
                Assert.True(process.WaitForExit(120000), method + " did not end");
                // Mono's Windows Forms may crash while finalizing controls at exit, after the run.
                Assert.True(output.Contains(Passed), method + " failed:\n" + output + error.Result);
            }
            return folder;
        }

        /// <summary>
        /// The program's side: runs the method named by the arguments.
        /// </summary>
        [STAThread]
        public static int Main(string[] args)
        {
            try
            {
                Type.GetType(args[0]).GetMethod(args[1], BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).Invoke(null, null);
                Console.WriteLine(Passed);
                Console.Out.Flush();
                return 0;
            }
            catch (TargetInvocationException e)
            {
                Console.Error.WriteLine(e.InnerException);
                return 1;
            }
        }

        /// <summary>
        /// The program folder of the running program.
        /// </summary>
        public static string Folder
        {
            get { return Path.GetDirectoryName(Application.ExecutablePath); }
        }

        /// <summary>
        /// Starts the program as its start does, and shows the main window.
        /// </summary>
        public static MainFrame Start()
        {
            MainFrame frame = new MainFrame();
            new GuiManager(frame, new Manager());
            if (!frame.IsDisposed)
            {
                frame.Show();
                Pump();
            }
            return frame;
        }

        /// <summary>
        /// Lets the window handle its messages for a while, or until done answers true.
        /// </summary>
        public static void Pump(int milliseconds = 300, Func<bool> done = null)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < end && (done == null || !done()))
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Answers the next modal dialogs, in order: with the text of a button to click, or, for a
        /// file dialog, with the path to type as the file name before Open.
        /// </summary>
        public static void Answer(params string[] answers)
        {
            Answered.Clear();
            int next = 0;
            Form answered = null;
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 200;
            timer.Tick += delegate
            {
                Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f != answered);
                if (dialog == null || !dialog.Visible)
                {
                    return;
                }
                answered = dialog;
                Answered.Add(dialog.Text);
                string answer = answers[next++];
                if (next == answers.Length)
                {
                    timer.Stop();
                }
                Control[] controls = All(dialog).ToArray();
                if (answer.StartsWith("/"))
                {
                    controls.Last(c => c.GetType() == typeof(ComboBox)).Text = answer;
                    answer = "Open";
                }
                ((Button)controls.First(c => c is Button && c.Text == answer)).PerformClick();
            };
            timer.Start();
        }

        /// <summary>
        /// The titles of the dialogs that Answer answered.
        /// </summary>
        public static readonly System.Collections.Generic.List<string> Answered = new System.Collections.Generic.List<string>();

        private static System.Collections.Generic.IEnumerable<Control> All(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                yield return child;
                foreach (Control inner in All(child))
                {
                    yield return inner;
                }
            }
        }

        /// <summary>
        /// Raises an event of a control as the user's mouse or keys would, through its On... method.
        /// </summary>
        public static void Raise(Control control, string method, EventArgs e)
        {
            control.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null).Invoke(control, new object[] { e });
            Pump();
        }

        /// <summary>
        /// Opens the demo folder's top and double-clicks the named demo in the list.
        /// </summary>
        public static void SelectDemo(MainFrame frame, string name)
        {
            frame.tvFolders.SelectedNode = frame.tvFolders.Nodes[0];
            frame.demoListView.SelectedItems.Clear();
            frame.demoListView.Items.Cast<ListViewItem>().Single(i => i.SubItems[1].Text == name).Selected = true;
            Raise(frame.demoListView, "OnDoubleClick", EventArgs.Empty);
        }

        /// <summary>
        /// Lays out a game folder: the stand-in binary under the game's binary name and demo files in
        /// mod/demos; answers the game folder.
        /// </summary>
        public static string GameFolder(string binary, string mod, params string[] demos)
        {
            string game = Path.Combine(Folder, "game");
            Directory.CreateDirectory(Path.Combine(game, mod, "demos"));
            File.Copy(Path.Combine(Folder, "game.sh"), Path.Combine(game, binary));
            Process.Start("chmod", "+x \"" + Path.Combine(game, binary) + "\"").WaitForExit();
            foreach (string demo in demos)
            {
                File.WriteAllText(Path.Combine(game, mod, "demos", demo), demo);
            }
            return game;
        }

        /// <summary>
        /// Chooses Quake 3 in the open settings window: its binary in the game folder, the first mod,
        /// and the update-on-start flag; does not save.
        /// </summary>
        public static SettingsFrame ChooseQuake3(string game, bool update)
        {
            SettingsFrame settings = Application.OpenForms.OfType<SettingsFrame>().Single();
            settings.cmbGames.SelectedItem = "Quake 3";
            Answer(Path.Combine(game, "quake3.exe"));
            settings.btnSearch.PerformClick();
            settings.cmbModList.SelectedIndex = 0;
            settings.chkUpdate.Checked = update;
            return settings;
        }

        /// <summary>
        /// Writes the program's settings file as a Quit leaves it: its path, then the given lines; with
        /// the games folder, so the start is not a first start.
        /// </summary>
        public static void ProgramSettings(string lines)
        {
            Directory.CreateDirectory(Path.Combine(Folder, "games"));
            Directory.CreateDirectory(Path.Combine(Folder, "core"));
            File.WriteAllText(Path.Combine(Folder, "core", "settings.ini"), "[ProgramSettings]\ninipath=" + Folder + "\\core\\settings.ini\n" + lines);
        }

        /// <summary>
        /// Configures Quake 3 with the game folder, as the settings window leaves it, so the next start
        /// shows its demos; with the demo database's Demo elements, if given.
        /// </summary>
        public static void ConfigureQuake3(string game, string demoDatabase = null)
        {
            ProgramSettings("game=q3\n");
            if (demoDatabase != null)
            {
                File.WriteAllText(Path.Combine(Folder, "core", "database.xml"), "<DemoList>" + demoDatabase + "</DemoList>");
            }
            File.WriteAllText(Path.Combine(Folder, "games", "q3.uvgame"), "[GameSettings]\npath=" + game + "\nmod=baseq3\ndemodir=" + game + "\\baseq3\\demos\nfragtype=Rail%Rocket\nmapname=q3dm6%q3dm17\nstartcmd=+exec my.cfg\n");
        }
    }
}
