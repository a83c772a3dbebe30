/*
 * Checks the export list, writing a backup zip and importing one, by driving the main window and
 * the export window through their controls. Each Fact passes the name of an internal static method
 * to Run, which runs it in a separate process from a fresh program folder and returns that folder
 * so the Fact can read the files it left. Dialogs that a click opens are answered by Answer, set
 * up before the click, and Pump waits until all of them have been answered.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ICSharpCode.SharpZipLib.Zip;
using MediaManager.GUI;
using Xunit;
using static MediaManager.Tests.ProgramProcess;

namespace MediaManager.Tests
{
    public class BackupTests
    {
        private static void AddToExportList(MainFrame frame, params string[] names)
        {
            // Selecting the top folder node fills demoListView with its demos; column 1 holds the
            // name without extension, such as "a".
            frame.tvFolders.SelectedNode = frame.tvFolders.Nodes[0];
            foreach (ListViewItem item in frame.demoListView.Items)
            {
                // Every item is set, so items not in names are deselected and the selection is
                // exactly the named demos.
                item.Selected = names.Contains(item.SubItems[1].Text);
            }
            frame.addToExportListItem.PerformClick();
        }

        [Fact]
        public void The_export_list_takes_and_gives_back_demos()
        {
            Run(nameof(ExportListJob));
        }

        internal static void ExportListJob()
        {
            // b's description is longer than the path column's 30 characters, its path is not.
            ConfigureQuake3(GameFolder("quake3.exe", "baseq3", "a.dm_68", "b.dm_68", "c.dm_68"), "<Demo><FullPath>\\b.dm_68</FullPath><GameMod>baseq3</GameMod><FragInfo>a description of more than thirty characters</FragInfo></Demo>");
            MainFrame frame = Start();
            AddToExportList(frame, "a", "b", "c");
            Assert.Equal("3 Backup Demos found", frame.toolStripBackupDemoCount.Text);
            AddToExportList(frame, "a");
            // Remove acts on the main list's selection, here only a, so the count drops from 3 to
            // 2.
            frame.removeFromExportListToolStripMenuItem.PerformClick();
            Assert.Equal("2 Backup Demos found", frame.toolStripBackupDemoCount.Text);

            frame.showExportListItem.PerformClick();
            ExportList export = Application.OpenForms.OfType<ExportList>().Single();
            // The rows are sorted because their order is not what is checked; here column 1 shows
            // the file name with its extension.
            Assert.Equal(new[] { "b.dm_68", "c.dm_68" }, export.demoListView.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text).OrderBy(n => n));
            export.demoListView.Items.Cast<ListViewItem>().Single(i => i.SubItems[1].Text == "b.dm_68").Selected = true;
            export.removeFromExportListToolStripMenuItem.PerformClick();
            Assert.Equal(new[] { "c.dm_68" }, export.demoListView.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text));
            // Removing in the export window also updates the main window's count, with the
            // singular "Demo" at one.
            Assert.Equal("1 Backup Demo found", frame.toolStripBackupDemoCount.Text);
        }

        [Fact]
        public void Export_writes_a_backup_zip_of_the_demos_and_their_info()
        {
            string folder = Run(nameof(Export));
            using (ZipFile zip = new ZipFile(Path.Combine(folder, "target", "backup.zip")))
            {
                // Leading slashes are trimmed and the names sorted, so the check holds whatever
                // prefix or order the zip uses; b was not exported.
                Assert.Equal(new[] { "a.dm_68", "database.xml" }, zip.Cast<ZipEntry>().Select(e => e.Name.TrimStart('/')).OrderBy(n => n));
                string database = new StreamReader(zip.GetInputStream(zip.GetEntry(zip.Cast<ZipEntry>().Single(e => e.Name.EndsWith("database.xml")).Name))).ReadToEnd();
                Assert.Contains("<FragInfo>a frags</FragInfo>", database);
            }
        }

        internal static void Export()
        {
            ConfigureQuake3(GameFolder("quake3.exe", "baseq3", "a.dm_68", "b.dm_68"), "<Demo><FullPath>\\a.dm_68</FullPath><GameMod>baseq3</GameMod><FragInfo>a frags</FragInfo></Demo>");
            MainFrame frame = Start();
            AddToExportList(frame, "a");
            frame.importExportMenuItem.PerformClick();
            ExportList export = Application.OpenForms.OfType<ExportList>().Single();
            export.folderBrowserDialog1.SelectedPath = Directory.CreateDirectory(Path.Combine(Folder, "target")).FullName;
            // Two modal dialogs follow the export click and each is closed with its OK button;
            // Pump then waits up to 20 seconds for both.
            Answer("OK", "OK");
            export.btnExport.PerformClick();
            Pump(20000, () => Answered.Count == 2);
            Assert.Equal("Found 0 Backup Demos", frame.toolStripBackupDemoCount.Text);
        }

        [Fact]
        public void Import_copies_the_demos_and_merges_their_info()
        {
            string folder = Run(nameof(Import));
            Assert.Contains("<FragInfo>imported</FragInfo>", File.ReadAllText(Path.Combine(folder, "core", "database.xml")));
        }

        internal static void Import()
        {
            ConfigureQuake3(GameFolder("quake3.exe", "baseq3", "a.dm_68"));
            string backup = Directory.CreateDirectory(Path.Combine(Folder, "backup")).FullName;
            File.WriteAllText(Path.Combine(backup, "new.dm_68"), "demo");
            // The backup's database.xml nests Demo in DemoList inside GameVersion, with FullPath
            // relative to the demo folder.
            File.WriteAllText(Path.Combine(backup, "database.xml"), "<GameVersion>q3<DemoList><Demo><FullPath>\\new.dm_68</FullPath><GameMod>baseq3</GameMod><FragInfo>imported</FragInfo></Demo></DemoList></GameVersion>");
            // The zip is built recursively from the backup folder with no filter, so both files
            // sit at its root.
            new FastZip().CreateZip(Path.Combine(Folder, "backup.zip"), backup, true, null);
            MainFrame frame = Start();
            // The first answer is a path, which starts with "/" here, so Answer types it into the
            // file dialog's last ComboBox and clicks Open; the second closes the next dialog with
            // OK.
            Answer(Path.Combine(Folder, "backup.zip"), "OK");
            frame.importToolStripMenuItem.PerformClick();
            Pump(20000, () => Answered.Count == 2);
            Assert.True(File.Exists(Path.Combine(Folder, "game", "baseq3", "demos", "new.dm_68")));
            Assert.True(File.Exists(Path.Combine(Folder, "backup.zip")), "the user's backup is kept");
            SelectDemo(frame, "new");
            Assert.Equal("imported", frame.txtFragInfo.Text);
            // Quitting lets the program write core/database.xml, which the Fact then reads for the
            // imported FragInfo.
            frame.quitToolStripMenuItem.PerformClick();
        }
    }
}
