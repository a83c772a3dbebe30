/*
 * Checks browsing demo folders, the info panel, saving, renaming, deleting, sorting and searching,
 * each through the main window in a separate process. Stored builds one database Demo element with
 * fixed times, frag data, map and rating, plus the given flag elements. StartWithDemos lays out a
 * Quake 3 game folder with the given demo files, writes that database and starts the program.
 * Facts that check the saved database read core/database.xml from the folder Run returns, after
 * the program's side has quit.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;
using static MediaManager.Tests.ProgramProcess;

namespace MediaManager.Tests
{
    public class DemoTests
    {
        private static string Stored(string name, string flags, string folder = "")
        {
            // FullPath is the folder, a backslash and the file name, relative to the demo folder:
            // Stored("third", "", "\\old") gives \old\third.dm_68. The flags go between GameMod
            // and StartTime.
            return "<Demo><FullPath>" + folder + "\\" + name + ".dm_68</FullPath><DemoName>" + name + ".dm_68</DemoName><GameMod>baseq3</GameMod>" + flags +
                "<StartTime>1:30</StartTime><EndTime>2:05</EndTime><FragInfo>" + name + " frags</FragInfo><FragType>Rocket</FragType><FragCount>3</FragCount><MapName>q3dm17</MapName><Rating>4</Rating></Demo>";
        }

        private static MainFrame StartWithDemos(string database, params string[] demos)
        {
            // With a null database no database.xml is written, so the demos start with no stored
            // info.
            ConfigureQuake3(GameFolder("quake3.exe", "baseq3", demos), database);
            return Start();
        }

        [Fact]
        public void Browse_lists_the_demos_of_a_folder()
        {
            string folder = Run(nameof(Browse));
            Assert.Contains("<DemoName>a.dm_68</DemoName>", File.ReadAllText(Path.Combine(folder, "core", "database.xml")));
        }

        internal static void Browse()
        {
            // The subfolder must exist first, because the demo files are written with
            // File.WriteAllText, which does not create folders.
            Directory.CreateDirectory(Path.Combine(Folder, "game", "baseq3", "demos", "old"));
            MainFrame frame = StartWithDemos(Stored("a", "") + Stored("third", "", "\\old"), "a.dm_68", "b.dm_68", "notes.txt", Path.Combine("old", "third.dm_68"));
            // Each row joins the name, frag count and frag type, and the rows are sorted; a demo
            // with no stored entry shows a count of 0 and an empty type, as in "b 0 ".
            Func<string> rows = () => string.Join(",", frame.demoListView.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text + " " + i.SubItems[2].Text + " " + i.SubItems[3].Text).OrderBy(r => r));
            Assert.Single(frame.tvFolders.Nodes);
            frame.tvFolders.SelectedNode = frame.tvFolders.Nodes[0];
            // notes.txt is not listed, and third stays out of the top folder's list; "old" is a
            // child node of the single root.
            Assert.Equal("a 3 Rocket,b 0 ", rows());
            Assert.Equal("2 Demos found", frame.toolStripDemoCount.Text);
            frame.tvFolders.SelectedNode = frame.tvFolders.Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text == "old");
            Assert.Equal("third 3 Rocket", rows());
            frame.quitToolStripMenuItem.PerformClick();
        }

        [Fact]
        public void Selecting_a_demo_fills_the_info_panel_with_what_is_stored()
        {
            Run(nameof(SelectStored));
        }

        internal static void SelectStored()
        {
            MainFrame frame = StartWithDemos(Stored("a", "<Marked>True</Marked>"), "a.dm_68");
            SelectDemo(frame, "a");
            Assert.Equal("a.dm_68", frame.txt_DemoInfosName.Text);
            Assert.True(frame.chk_DemoInfo_Mark.Checked);
            Assert.True(frame.radioRating4.Checked);
            // StartTime "1:30" is split at the colon into "1" and "30", and EndTime "2:05" keeps
            // its leading zero as "05".
            Assert.Equal(new[] { "1", "30", "2", "05" }, new[] { frame.txtStart1.Text, frame.txtStart2.Text, frame.txtEnd1.Text, frame.txtEnd2.Text });
            // cmbFragCount.Value is a decimal, so it is compared with 3m inside the object array.
            Assert.Equal(new object[] { 3m, "Rocket", "q3dm17", "a frags" }, new object[] { frame.cmbFragCount.Value, frame.cmbFragType.Text, frame.cmbMapName.Text, frame.txtFragInfo.Text });
        }

        [Fact]
        public void Saved_demo_info_survives_a_second_save_and_a_restart()
        {
            string folder = Run(nameof(SaveTwiceAndQuit));
            string database = File.ReadAllText(Path.Combine(folder, "core", "database.xml"));
            // The stored count is 5, from the second save; the frag type, map and rating set
            // before the first save are kept.
            Assert.Contains("<FragType>Rail</FragType><FragCount>5</FragCount><MapName>q3dm6</MapName><Rating>2</Rating>", database);
            // The same folder is passed, so the second process starts from the settings and
            // database that the first one's quit left.
            Run(nameof(SelectSaved), folder);
        }

        internal static void SaveTwiceAndQuit()
        {
            MainFrame frame = StartWithDemos(null, "a.dm_68");
            SelectDemo(frame, "a");
            frame.radioRating2.Checked = true;
            frame.chk_DemoInfo_Watched.Checked = true;
            frame.chk_DemoInfo_rec.Checked = true;
            frame.txtStart1.Text = "0";
            frame.txtStart2.Text = "45";
            frame.txtFragInfo.Text = "quad";
            frame.cmbFragCount.Value = 4;
            // These items exist because ConfigureQuake3 lists the frag types Rail%Rocket and the
            // maps q3dm6%q3dm17.
            frame.cmbFragType.SelectedItem = "Rail";
            frame.cmbMapName.SelectedItem = "q3dm6";
            frame.btnSaveDemo.PerformClick();
            frame.cmbFragCount.Value = 5;
            frame.btnSaveDemo.PerformClick();
            frame.quitToolStripMenuItem.PerformClick();
        }

        internal static void SelectSaved()
        {
            MainFrame frame = Start();
            SelectDemo(frame, "a");
            Assert.True(frame.radioRating2.Checked && frame.chk_DemoInfo_Watched.Checked && frame.chk_DemoInfo_rec.Checked);
            // Marked was never set, so it stays unchecked after the restart.
            Assert.False(frame.chk_DemoInfo_Mark.Checked);
            Assert.Equal(new object[] { "0", "45", "quad", 5m, "Rail", "q3dm6" }, new object[] { frame.txtStart1.Text, frame.txtStart2.Text, frame.txtFragInfo.Text, frame.cmbFragCount.Value, frame.cmbFragType.Text, frame.cmbMapName.Text });
        }

        [Fact]
        public void Rename_renames_the_file_and_refuses_an_existing_name()
        {
            string folder = Run(nameof(Rename));
            // In the pattern, the doubled backslashes match one literal backslash; exactly one
            // stored entry carries the new path.
            Assert.Single(Regex.Matches(File.ReadAllText(Path.Combine(folder, "core", "database.xml")), "<FullPath>\\\\best.dm_68</FullPath>"));
        }

        internal static void Rename()
        {
            MainFrame frame = StartWithDemos(null, "a.dm_68", "b.dm_68");
            string demos = Path.Combine(Folder, "game", "baseq3", "demos");
            SelectDemo(frame, "a");
            // A plain save stores a's entry first; the next save, with rename checked, renames the
            // file.
            frame.btnSaveDemo.PerformClick();
            frame.chkDemoInfos_rename.Checked = true;
            frame.txt_DemoInfosName.Text = "best";
            frame.btnSaveDemo.PerformClick();
            Assert.Equal(new[] { "b.dm_68", "best.dm_68" }, Directory.GetFiles(demos).Select(Path.GetFileName).OrderBy(n => n));
            frame.tabDemoInfoControl.SelectedIndex = 1;
            frame.chkAdvSearchAll.Checked = true;
            frame.btnAdvSearch.PerformClick();
            // Only \best.dm_68 is listed: b was never saved, and a's entry now carries the new
            // name.
            Assert.Equal(new[] { "\\best.dm_68" }, frame.lstBoxResults.Items.Cast<string>());

            SelectDemo(frame, "b");
            frame.chkDemoInfos_rename.Checked = true;
            frame.txt_DemoInfosName.Text = "best";
            frame.btnSaveDemo.PerformClick();
            // Renaming b to a name already taken is refused with this status text, and b's file
            // stays where it was.
            Assert.Equal("This File already exists", frame.toolStripStatusLabel.Text);
            Assert.True(File.Exists(Path.Combine(demos, "b.dm_68")));
            frame.quitToolStripMenuItem.PerformClick();
        }

        [Fact]
        public void Delete_removes_the_file_and_its_entry()
        {
            string folder = Run(nameof(Delete));
            Assert.DoesNotContain("a.dm_68", File.ReadAllText(Path.Combine(folder, "core", "database.xml")));
        }

        internal static void Delete()
        {
            MainFrame frame = StartWithDemos(Stored("a", ""), "a.dm_68", "b.dm_68");
            SelectDemo(frame, "a");
            frame.btnDelete.PerformClick();
            Assert.False(File.Exists(Path.Combine(Folder, "game", "baseq3", "demos", "a.dm_68")));
            // The list drops a at once, without the folder being selected again.
            Assert.Equal(new[] { "b" }, frame.demoListView.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text));
            frame.quitToolStripMenuItem.PerformClick();
        }

        [Fact]
        public void Clicking_a_column_sorts_by_it_and_clicking_again_reverses()
        {
            Run(nameof(Sort));
        }

        internal static void Sort()
        {
            // The files are created in the order b, c, a; the first click on the name column sorts
            // ascending, and the second reverses the order.
            MainFrame frame = StartWithDemos(null, "b.dm_68", "c.dm_68", "a.dm_68");
            frame.tvFolders.SelectedNode = frame.tvFolders.Nodes[0];
            Func<string> names = () => string.Concat(frame.demoListView.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text));
            Raise(frame.demoListView, "OnColumnClick", new ColumnClickEventArgs(1));
            Assert.Equal("abc", names());
            Raise(frame.demoListView, "OnColumnClick", new ColumnClickEventArgs(1));
            Assert.Equal("cba", names());
        }

        [Fact]
        public void Search_by_name_and_by_flags_and_go_to_a_result()
        {
            Run(nameof(Search));
        }

        internal static void Search()
        {
            Directory.CreateDirectory(Path.Combine(Folder, "game", "baseq3", "demos", "old"));
            MainFrame frame = StartWithDemos(Stored("alpha", "<Marked>True</Marked>") + Stored("alphabet", "<Watched>True</Watched>") + Stored("omega", "<Recorded>True</Recorded>", "\\old"), "alpha.dm_68", "alphabet.dm_68", Path.Combine("old", "omega.dm_68"));
            Func<string> results = () => string.Join(",", frame.lstBoxResults.Items.Cast<string>().OrderBy(r => r));
            frame.tabDemoInfoControl.SelectedIndex = 1;
            frame.txtSearchName.Text = "alp";
            frame.btnSearch.PerformClick();
            // Three characters are refused with this status text.
            Assert.Equal("Please enter at least 4 characters!", frame.toolStripStatusLabel.Text);
            frame.txtSearchName.Text = "ALPH";
            frame.btnSearch.PerformClick();
            // "ALPH" finds alpha and alphabet, so the name search ignores case and matches part of
            // a name; the results are stored FullPaths.
            Assert.Equal("\\alpha.dm_68,\\alphabet.dm_68", results());

            frame.chkAdvSearchRecorded.Checked = true;
            frame.btnAdvSearch.PerformClick();
            // With Recorded checked, only omega is found, whose entry has Recorded True and which
            // lies in the old subfolder.
            Assert.Equal("\\old\\omega.dm_68", results());
            frame.chkAdvSearchAll.Checked = true;
            frame.btnAdvSearch.PerformClick();
            // With All checked, every stored entry counts, which gives 3.
            Assert.Equal("Found 3 Demos.", frame.toolStripStatusLabel.Text);

            frame.lstBoxResults.SelectedItem = "\\old\\omega.dm_68";
            // Double-clicking a result loads that demo's info and switches the shown folder to
            // \old.
            Raise(frame.lstBoxResults, "OnDoubleClick", EventArgs.Empty);
            Assert.Equal("omega frags", frame.txtFragInfo.Text);
            Assert.Equal("\\old", frame.txtDemoListPath.Text);
        }
    }
}
