/*
 * Connects the main Windows Forms window to a database of recorded game demos. It subscribes
 * handlers to the window's controls, builds a folder tree and a file list from the current game's
 * demo directory, and edits per-demo metadata kept in a DemoList keyed by the demo's path relative
 * to that directory. The shared fields game, demoList, backupList and currentDemo tie the handlers
 * together: selecting a row sets currentDemo, saving writes it back into demoList, and the export
 * menu items add to or remove from backupList. Export and import run on a worker thread and report
 * progress by invoking delegates that update the dialog labels on the UI thread. A settings dialog
 * replaces the game object while it is open and restores it from gameCopy when it closes; update
 * checks and launching the game executable also start here.
 */
using System;
using System.Collections.Generic;

using System.Windows.Forms;
using MediaManager.Games;
using System.Collections;
using MediaManager.GUI;
using System.Threading;
using System.IO;
using ICSharpCode.SharpZipLib.Zip;


namespace MediaManager.Core
{
    public class GuiManager
    {
        /// <summary>
        /// Supplies the program configuration and version, and does the loading, saving, searching
        /// and exporting of demo lists on behalf of this class.
        /// </summary>
        private Manager m_manager;
        private MainFrame m_frame;
        private SettingsFrame m_settingsFrame;
        /// <summary>
        /// Program-wide settings taken from the manager: the selected game tag, the application
        /// folder used for the debug log, import workspace and game config files, and the update
        /// flags.
        /// </summary>
        private ProgramConfig m_config;
        /// <summary>
        /// Per-game settings for the selected tag. They are written back when the window closes and
        /// whenever another game is chosen in the settings dialog, so changes made to game are
        /// saved through this object.
        /// </summary>
        private GameConfig m_gameConfig;
        /// <summary>
        /// The active game, or null when the config has no game tag or an unknown one. Most
        /// handlers dereference it without a check, so they expect a game to be configured before
        /// the controls are used.
        /// </summary>
        private Game game;
        /// <summary>
        /// Snapshot of game taken when the settings dialog opens. settingsClose restores game from
        /// it, and settingsSave overwrites it with the edited game, so closing the dialog after
        /// saving keeps the edits while closing without saving discards them.
        /// </summary>
        private Game gameCopy;
        /// <summary>
        /// The demo shown in the info panel. selectDemo and searchChoseDemo set it, and it is null
        /// after deleteDemo; save, rename, delete and play all return early while it is null.
        /// </summary>
        private Demo currentDemo;
        /// <summary>
        /// Every known demo, keyed by DemoFullPath, which is the path relative to
        /// game.GameDemoDirectory and starts with a backslash, for example "\sub\a.ext" for a file
        /// in the "sub" folder. The folder tree's FullPath values use the same form, so keys can be
        /// built from the tree selection.
        /// </summary>
        private DemoList demoList;
        /// <summary>
        /// Demos queued for export, keyed the same way as demoList. It is cleared after an export
        /// finishes and when settings are saved, because its keys only resolve against the demo
        /// directory that was current when they were added.
        /// </summary>
        private DemoList backupList;

        private string currentFolder = string.Empty;
        /// <summary>
        /// Comparer attached to the demo list view on the first column click; it holds the sort
        /// column and direction between clicks.
        /// </summary>
        private ListViewColumnSorter lvwColumnSorter;

        /// <summary>
        /// The export dialog, recreated each time the export list is shown; the export worker
        /// thread writes to it through Invoke.
        /// </summary>
        private ExportList m_exportFrame;
        /// <summary>
        /// Destination of the demo file currently being copied by doExport.
        /// </summary>
        private string exportPath = "";
        /// <summary>
        /// Source of the demo file currently being copied by doExport.
        /// </summary>
        private string demoPath = "";
        /// <summary>
        /// Set by startExport to the folder the user chose; doExport then appends "\backup\" to it,
        /// so afterwards it names the temporary folder whose contents are zipped.
        /// </summary>
        private string finalExportDir = "";
        /// <summary>
        /// The folder the user chose for the export, copied by doExport before finalExportDir is
        /// extended; backup.zip is created directly inside it.
        /// </summary>
        private string exportTargetDir = "";
        /// <summary>
        /// Worker thread shared by import and export; startImport and startExport each replace it
        /// with a new thread, and cancelExport aborts whichever thread it holds.
        /// </summary>
        private Thread m_WorkerThread;
        /// <summary>
        /// Archive picked in the import dialog; doImport copies it into the workspace before
        /// extracting it.
        /// </summary>
        private string importFile = "";

        private Import m_importFrame;

        private Update m_updateFrame;

        private WebUpdate wUpdate;

        /// <summary>
        /// User folder picked for the "etqw" tag; settingsSave derives that game's demo directory
        /// as this path plus "\base\demos".
        /// </summary>
        private string qwUserPath = "";

        /// <summary>
        /// Log writer for the core\debug.txt file under the application folder; the catch blocks
        /// append their error entries here.
        /// </summary>
        private Debug debug;

        /// <summary>
        /// The list row that selectDemo last handled; deleteDemo removes this row from the list
        /// view.
        /// </summary>
        private ListViewItem currentListViewItem;

        /// <summary>
        /// Helper that writes status and error text to the main window's status label.
        /// </summary>
        Messages m_messages = new Messages();

        /// <summary>
        /// Order matters here: handlers are attached first, then loadConfigs creates game; the
        /// permission and tree methods depend on game, demoList must exist before loadDataBase
        /// fills it, and update checks come last so the window is already populated when a prompt
        /// appears.
        /// </summary>
        public GuiManager(MainFrame gui, Manager manager)
        {
            try
            {
                m_frame = gui;
               
                m_manager = manager;
                // Gives the main window a back reference to this object.
                m_frame.Manager = this;

                m_config = m_manager.Config;
                // Created before the other setup steps so that the catch block below can log
                // failures from them.
                debug = new Debug(m_config.ProgramAppPath + "\\core\\debug.txt");
                m_frame.Text = m_config.ProgramTitle ;
                handleEvents();
                loadConfigs();

                // When a downloaded update is pending, the updater is started and the window is
                // closed instead of loading any demo data.
                if (m_config.DoUpdate)
                {
                    startUpdate();
                    m_frame.Close();
                    return;
                }
              
                // Disables the demo list when no game or demo directory is configured; it runs
                // before populateTreeList, which also returns early without a game.
                demoListPermissions();
                populateTreeList();
                // The lists are created here, after the tree is built, because loadDataBase passes
                // demoList to the manager to fill.
                demoList = new DemoList();
                backupList = new DemoList();

                loadDataBase(); 
                lvwColumnSorter = new ListViewColumnSorter();

                // game is null when loadConfigs found an empty or unknown tag;
                // settingsGameTag2GameName maps null to "none".
                if (game == null)
                {
                    setMessage("Loading complete, current Modus: " + settingsGameTag2GameName(null));
                }
                else
                {
                    setMessage("Loading complete, current Modus: " + settingsGameTag2GameName(game.Current));
                }

                // On the first start the user is offered the settings dialog, which is where a
                // game and its paths get configured.
                if (m_manager.FirstStart)
                {
                    DialogResult d = MessageBox.Show("This is the first time you start the Media Manager,would you like to switch to the settings?", "First Program Start", MessageBoxButtons.YesNo);
                    if (d == DialogResult.Yes)
                    {
                        // Called directly with null arguments because settingsOpen does not use
                        // its sender or event arguments.
                        settingsOpen(null, null);
                    }
                }

                // The start-up check runs only when automatic updates are enabled; a failure
                // inside it switches the flag off.
                if(m_config.Update)
                {
                    updateOnStartCheck();
                }
            
            }catch(Exception exc)
            {
                // Each catch in this class appends an entry of the same shape: timestamp, error
                // code, class, method, exception message and a separator line followed by a blank
                // line.
                string appendText = "[" + DateTime.Now.ToString() + "] ErrorCode -> 1" + "\r\n" + "Class: GuiManager" + "\r\n" + "Method: GuiManager (Constructor)" + "\r\n" + "Error Message:" + "\r\n" + exc.Message + "\r\n" + "--------------------------------" + "\r\n" + "\r\n";
                debug.write(appendText);
            }
        }

        #region GUI Events
        /// <summary>
        /// Sorts the demo list by the clicked column. Clicking the column that is already sorted
        /// flips the direction; clicking another column sorts it ascending. For example, two clicks
        /// on column 2 sort ascending, then descending, and a following click on column 3 sorts
        /// column 3 ascending.
        /// </summary>
        private void sortDemoTable(object sender,ColumnClickEventArgs e)
        {
            try
            {
                // The comparer is attached on each click, so the list stays unsorted until the
                // first column click.
                m_frame.demoListView.ListViewItemSorter = lvwColumnSorter;

                if (e.Column == lvwColumnSorter.SortColumn)
                {
                    if (lvwColumnSorter.Order == SortOrder.Ascending)
                        lvwColumnSorter.Order = SortOrder.Descending;
                    else
                        lvwColumnSorter.Order = SortOrder.Ascending;
                }
                else
                {
                    lvwColumnSorter.SortColumn = e.Column;
                    lvwColumnSorter.Order = SortOrder.Ascending;
                }

                m_frame.demoListView.Sort();
            }
            catch (Exception exc)
            {
                string appendText = "[" + DateTime.Now.ToString() + "] ErrorCode -> 2" + "\r\n" + "Class: GuiManager" + "\r\n" + "Method: sortDemoTable" + "\r\n" + "Error Message:" + "\r\n" + exc.Message + "\r\n" + "--------------------------------" + "\r\n" + "\r\n";
                debug.write(appendText);
            }
        }

        /// <summary>
        /// Subscribes every UI handler this class uses. showExportList is reached from two menu
        /// items, and selectDemo runs on a double click as well as through demoListView_KeyDown
        /// when Enter is pressed.
        /// </summary>
        private void handleEvents()
        {
            try
            {
                m_frame.FormClosing += new FormClosingEventHandler(m_frame_FormClosing);
                m_frame.aboutToolStripMenuItem.Click += new EventHandler(aboutOpen);
                m_frame.quitToolStripMenuItem.Click += new EventHandler(programQuit);
                m_frame.programSettingsToolStripMenuItem.Click += new EventHandler(settingsOpen);
                m_frame.demoListView.DoubleClick += new EventHandler(selectDemo);
                m_frame.demoListView.KeyDown += new KeyEventHandler(demoListView_KeyDown);
                m_frame.tvFolders.AfterSelect += new TreeViewEventHandler(folderSelect);
                m_frame.btnSaveDemo.Click += new EventHandler(saveDemo);
                m_frame.chkDemoInfos_rename.CheckedChanged += new EventHandler(renameDemo);
                m_frame.btnPlayDemo.Click += new EventHandler(startDemo);
                m_frame.demoListView.ColumnClick += new ColumnClickEventHandler(sortDemoTable);
                m_frame.addToExportListItem.Click += new EventHandler(addDemo2ExportList);
                m_frame.showExportListItem.Click += new EventHandler(showExportList);
                m_frame.removeFromExportListToolStripMenuItem.Click += new EventHandler(removeFromExportList);
                m_frame.importExportMenuItem.Click += new EventHandler(showExportList);
                m_frame.importToolStripMenuItem.Click += new EventHandler(startImport);
                m_frame.btnSearch.Click += new EventHandler(searchStart);
                m_frame.btnAdvSearch.Click += new EventHandler(searchAdvStart);
                m_frame.lstBoxResults.DoubleClick += new EventHandler(searchChoseDemo);
                m_frame.updateToolStripMenuItem.Click += new EventHandler(updateOpen);
                
                m_frame.btnDelete.Click += new EventHandler(deleteDemo);

            }catch (Exception exc)
            {
                string appendText = "[" + DateTime.Now.ToString() + "] ErrorCode -> 3" + "\r\n" + "Class: GuiManager" + "\r\n" + "Method: handleEvents" + "\r\n" + "Error Message:" + "\r\n" + exc.Message + "\r\n" + "--------------------------------" + "\r\n" + "\r\n";
                debug.write(appendText);
            }
        }

        /// <summary>
        /// starts the search from the advanced search tab
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void searchAdvStart(object sender, EventArgs e)
        {
            // Results are limited to demos whose DemoMod equals the current game's mod. The "all"
            // box lists those demos and returns; otherwise the Marked, Recorded and Watched
            // filters run one after another and append to the same list, so a demo that matches
            // two checked filters is listed once for each.
            try
            {
                m_frame.lstBoxResults.Items.Clear();
                if (m_frame.chkAdvSearchAll.Checked)
                {
                    foreach (string key in demoList.Keys)
                    {
                        if (demoList[key].DemoMod.Equals(game.GameMod))
                        {
                            m_frame.lstBoxResults.Items.Add(demoList[key].DemoFullPath);
                        }
                    }
                    // Returns here so the other filters are skipped when the "all" box is checked.
                    setMessage("Found " + m_frame.lstBoxResults.Items.Count + " Demos.");
                    return;
                }

                if (m_frame.chkAdvSearchMarked.Checked)
                {
                    foreach (string key in demoList.Keys)
                    {
                        if (demoList[key].DemoMod.Equals(game.GameMod) && demoList[key].Marked)
                        {
                            m_frame.lstBoxResults.Items.Add(demoList[key].DemoFullPath);
                        }
                    }
                    // Each status message reports the running total of the list so far, so the
                    // last one shown counts the results of every checked filter.
                    setMessage("Found " + m_frame.lstBoxResults.Items.Count + " Demos.");
                }

                if (m_frame.chkAdvSearchRecorded.Checked)
                {
                    foreach (string key in demoList.Keys)
                    {
                        if (demoList[key].DemoMod.Equals(game.GameMod) && demoList[key].Recorded)
                        {
                            m_frame.lstBoxResults.Items.Add(demoList[key].DemoFullPath);
                        }
                    }
                    setMessage("Found " + m_frame.lstBoxResults.Items.Count + " Demos.");
                }

                if (m_frame.chkAdvSearchWatched.Checked)
                {
                    foreach (string key in demoList.Keys)
                    {
                        if (demoList[key].DemoMod.Equals(game.GameMod) && demoList[key].Watched)
                        {
                            m_frame.lstBoxResults.Items.Add(demoList[key].DemoFullPath);
                        }
                    }
                    setMessage("Found " + m_frame.lstBoxResults.Items.Count + " Demos.");
                }
            }catch(Exception exc)
            {
                string appendText = "[" + DateTime.Now.ToString() + "] ErrorCode -> 4" + "\r\n" + "Class: GuiManager" + "\r\n" + "Method: searchAdvStart" + "\r\n" + "Error Message:" + "\r\n" + exc.Message + "\r\n" + "--------------------------------" + "\r\n" + "\r\n";
                debug.write(appendText);
            }
        }

        /// <summary>
        /// Opens the demo whose relative path equals the text of the selected search result, for
        /// the current mod only: it fills the info panel, makes it the current demo, expands the
        /// tree to its folder and lists that folder.
        /// </summary>
        private void searchChoseDemo(object sender, EventArgs e)
        {
            try
            {
                foreach (string key in demoList.Keys)
                {
                    if (demoList[key].DemoMod.Equals(game.GameMod) && demoList[key].DemoFullPath.Equals(m_frame.lstBoxResults.Text))
                    {
                        // DemoName is rebuilt from the stored path, so the name shown matches the
                        // file the path points to.
                        demoList[key].DemoName = System.IO.Path.GetFileName(demoList[key].DemoFullPath);
                        fillDemoInfoPanel(demoList[key]);
                        currentDemo = demoList[key];
                        // Path.GetDirectoryName turns "\sub\a.ext" into "\sub", which is the
                        // FullPath form demo2TreeView compares against.
                        demo2TreeView(m_frame.tvFolders.Nodes[0], System.IO.Path.GetDirectoryName(demoList[key].DemoFullPath));
                        // The folder path is relative, so it is appended to the demo directory to
                        // get the absolute folder to list.
                        populateDemoListView(game.GameDemoDirectory + System.IO.Path.GetDirectoryName(demoList[key].DemoFullPath));
                    }
                }
            }catch(Exception exc)
            {
                string appendText = "[" + DateTime.Now.ToString() + "] ErrorCode -> 5" + "\r\n" + "Class: GuiManager" + "\r\n" + "Method: searchChoseDemo" + "\r\n" + "Error Message:" + "\r\n" + exc.Message + "\r\n" + "--------------------------------" + "\r\n" + "\r\n";
                debug.write(appendText);
            }
        }

        /// <summary>
        /// starts a normal search 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void searchStart(object sender, EventArgs e)
        {
            try
            {
                // Clearing happens before the length check, so a rejected search also empties the
                // previous results.
                m_frame.lstBoxResults.Items.Clear();
                // Queries shorter than four characters are rejected to avoid matching most of the
                // database.
                if (m_frame.txtSearchName.Text.Length < 4)
                {
                    setError("Please enter at least 4 characters!");
                    return;
                }
                foreach (string key in demoList.Keys)
                {
                    // Matches case-insensitively anywhere in the relative path, so folder names
                    // match as well as file names; for example "duel" finds "\Duel\a.ext".
                    if (demoList[key].DemoMod.Equals(game.GameMod) && demoList[key].DemoFullPath.ToLower().Contains(m_frame.txtSearchName.Text.ToLower()))
                    {
                        m_frame.lstBoxResults.Items.Add(demoList[key].DemoFullPath);
                    }
                }
                setMessage("Found " + m_frame.lstBoxResults.Items.Count + " Demos.");
            }catch(Exception exc)
            {
                string appendText = "[" + DateTime.Now.ToString() + "] ErrorCode -> 6" + "\r\n" + "Class: GuiManager" + "\r\n" + "Method: searchStart" + "\r\n" + "Error Message:" + "\r\n" + exc.Message + "\r\n" + "--------------------------------" + "\r\n" + "\r\n";
                debug.write(appendText);
            }
        }

        /// <summary>
        /// prepares the backup and shows the process frame
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void startImport(object sender, EventArgs e)
        {
         try
            {
                // The user chooses the backup archive here; cancelling the dialog returns before
                // any dialog or thread is created.
                OpenFileDialog importDialog = new OpenFileDialog();
                importDialog.Title = "Search for the Backup file";
                importDialog.Filter = "Zip File (*.zip)|*.zip";
                importDialog.CheckFileExists = true;
                importDialog.FileName = "backup.zip";

                if (importDialog.ShowDialog() == DialogResult.OK)
                {
                    importFile = importDialog.FileName;
                }
                else
                {
                    return;
                }
                // The progress dialog must exist before the thread starts because doImport reads
                // and invokes its label.
                m_importFrame = new Import();
                m_importFrame.Visible = true;
                // Four steps on the bar; each updateImportMessage call advances it by one.
                m_importFrame.progressBar1.Maximum = 4;
                m_importFrame.progressBar1.Step = 1;
                // The import runs off the UI thread so file copying and extraction do not block
                // the window.
                m_WorkerThread = new Thread(new ThreadStart(doImport));
                m_WorkerThread.Name = "Import Thread";
                m_WorkerThread.Start();
                setMessage("Demo Import started");
            }catch(Exception exc)
            {
                string appendText = "[" + DateTime.Now.ToString() + "] ErrorCode -> 7" + "\r\n" + "Class: GuiManager" + "\r\n" + "Method: startImport" + "\r\n" + "Error Message:" + "\r\n" + exc.Message + "\r\n" + "--------------------------------" + "\r\n" + "\r\n";
                debug.write(appendText);
            }
        }


        /// <summary>
        /// does the Import
        /// </summary>
        private void doImport()
        {
            // Runs on the import worker thread. It copies the chosen archive into an "import"
            // workspace under the application folder, extracts it there, hands demoList to the
            // manager's loadDemoList2, removes database.xml from the workspace, copies the
            // remaining files into the game's demo directory and deletes the workspace.
            try
            {
                if (!Directory.Exists(m_config.ProgramAppPath + "\\import"))
                {
                    Directory.CreateDirectory(m_config.ProgramAppPath + "\\import");
                }

                // A backup.zip left over in the workspace is removed because the File.Copy below
                // does not overwrite.
                if (File.Exists(m_config.ProgramAppPath + "\\import\\backup.zip"))
                {
                    File.Delete(m_config.ProgramAppPath + "\\import\\backup.zip");
                }
                // Label updates go through Invoke because this method runs on the worker thread;
                // when InvokeRequired is false the update is skipped rather than done directly.
                if (m_importFrame.lblStatus.InvokeRequired)
                {
                    m_importFrame.lblStatus.Invoke(new UpdateImport(updateImportMessage), "Moving files to workspace");
                }
                File.Copy(importFile, m_config.ProgramAppPath + "\\import\\backup.zip");
                // The working directory is switched to the workspace while Unzip runs and set back
                // to the application folder right after, because this process also resolves other
                // relative paths, such as the update folder and Update.exe, against it.
                Directory.SetCurrentDirectory(m_config.ProgramAppPath + "\\import");


                if (m_importFrame.lblStatus.InvokeRequired)
                {
                    m_importFrame.lblStatus.Invoke(new UpdateImport(updateImportMessage), "Unzipping");
                }
                new Unzip(m_config.ProgramAppPath + "\\import\\backup.zip");

                // The archive is deleted before the copy step so it is not copied into the demo
                // directory.
                File.Delete(m_config.ProgramAppPath + "\\import\\backup.zip");

                Directory.SetCurrentDirectory(m_config.ProgramAppPath);

                if (m_importFrame.lblStatus.InvokeRequired)
                {
                    m_importFrame.lblStatus.Invoke(new UpdateImport(updateImportMessage), "Importing Demo Info");
                }
                // Passes demoList to the manager's loadDemoList2 while database.xml is still in
                // the workspace; doExport writes that file at the root of the backup folder it
                // zips.
                m_manager.loadDemoList2(demoList);

                // database.xml is deleted so that only demo files and their folders are copied
                // into the demo directory.
                File.Delete(m_config.ProgramAppPath + "\\import\\database.xml");
                // Files already present in the demo directory with the same relative path are
                // overwritten.
                copyDirectory(m_config.ProgramAppPath + "\\import\\", game.GameDemoDirectory);
                Directory.Delete(m_config.ProgramAppPath + "\\import\\",true);

                if (m_importFrame.lblStatus.InvokeRequired)
                {
                    // The last step uses finishImportMessage, which refreshes the list and closes
                    // the dialog on the UI thread.
                    m_importFrame.lblStatus.Invoke(new UpdateImport(finishImportMessage), "Import finished without errors!");
                }
            }catch(Exception exc)
            {
                string appendText = "[" + DateTime.Now.ToString() + "] ErrorCode -> 8" + "\r\n" + "Class: GuiManager" + "\r\n" + "Method: doImport" + "\r\n" + "Error Message:" + "\r\n" + exc.Message + "\r\n" + "--------------------------------" + "\r\n" + "\r\n";
                debug.write(appendText);
            }
        }

        /// <summary>
        /// Runs on the UI thread through Invoke: shows the stage text and advances the bar by one
        /// step.
        /// </summary>
        private void updateImportMessage(string msg)
        {
            try
            {
                m_importFrame.lblStatus.Text = msg;
                m_importFrame.progressBar1.PerformStep();
            }catch(Exception exc)
            {
                string appendText = "[" + DateTime.Now.ToString() + "] ErrorCode -> 9" + "\r\n" + "Class: GuiManager" + "\r\n" + "Method: updateImportMessage" + "\r\n" + "Error Message:" + "\r\n" + exc.Message + "\r\n" + "--------------------------------" + "\r\n" + "\r\n";
                debug.write(appendText);
            }
        }

        /// <summary>
        /// Runs on the UI thread at the end of an import: it lists the root of the demo directory
        /// so newly copied files at the top level appear, then closes the progress dialog.
        /// </summary>
        private void finishImportMessage(string msg)
        {
            try
            {
                m_importFrame.lblStatus.Text = msg;
                populateDemoListView(game.GameDemoDirectory);
                m_importFrame.Dispose();
                MessageBox.Show("Import finished without errors!");
            }catch(Exception exc)
            {
                string appendText = "[" + DateTime.Now.ToString() + "] ErrorCode -> 10" + "\r\n" + "Class: GuiManager" + "\r\n" + "Method: finishImportMessage" + "\r\n" + "Error Message:" + "\r\n" + exc.Message + "\r\n" + "--------------------------------" + "\r\n" + "\r\n";
                debug.write(appendText);
            }
        }


        /// <summary>
        /// Recursively copies the contents of Src into Dst, creating Dst when needed and
        /// overwriting files that already exist. For example, with Src "import\" holding
        /// "sub\a.ext", the folder becomes Dst + "sub" and the file lands at Dst + "sub\a.ext". A
        /// failure inside a subfolder is logged by that recursive call and the parent continues
        /// with its remaining entries.
        /// </summary>
        private void copyDirectory(string Src, string Dst)
        {
            try
            {
                String[] Files;
                // Adds a trailing separator so that file and folder names can be appended with
                // plain string concatenation.
                if (Dst[Dst.Length - 1] != Path.DirectorySeparatorChar)
                    Dst += Path.DirectorySeparatorChar;
                if (!Directory.Exists(Dst)) Directory.CreateDirectory(Dst);
                Files = Directory.GetFileSystemEntries(Src);
                foreach (string Element in Files)
                {
                    if (Directory.Exists(Element))
                        copyDirectory(Element, Dst + Path.GetFileName(Element));
                    else
                    {
                        File.Copy(Element, Dst + Path.GetFileName(Element), true);

                    }
                }
            }catch(Exception exc)
            {
                string appendText = "[" + DateTime.Now.ToString() + "] ErrorCode -> 11" + "\r\n" + "Class: GuiManager" + "\r\n" + "Method: copyDirectory" + "\r\n" + "Error Message:" + "\r\n" + exc.Message + "\r\n" + "--------------------------------" + "\r\n" + "\r\n";
                debug.write(appendText);
            }
        }
        /// <summary>
        /// Shows a Popup window which displays all demos which are ready to backup
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void showExportList(object sender, EventArgs e)
        {
            // Builds a new export dialog listing backupList. Each row's Name holds the dictionary
            // key, which removeFromExportFrame later uses to remove the entry.
            try
            {
                m_exportFrame = new ExportList();
                // With nothing queued the export button starts disabled.
                if (backupList.Count < 1)
                {
                    m_exportFrame.btnExport.Enabled = false;
                }
                m_exportFrame.removeFromExportListToolStripMenuItem.Click += new EventHandler(removeFromExportFrame);
                m_exportFrame.btnExport.Click += new EventHandler(startExport);
                m_exportFrame.btnAbort.Click += new EventHandler(cancelExport);
                ListViewItem lvwItem;
                foreach (string key in backupList.Keys)
                {
                    Demo d = backupList[key];
                    
                    lvwItem = new ListViewItem(new[] { "", d.DemoName, "", "", "", "" }, -1);
                    lvwItem.Name = key;
                    // Image 2 is the default; found demos get image 0 when marked and 1 otherwise,
                    // the same scheme as populateDemoListView.
                    lvwItem.StateImageIndex = 2;
                    if (d != null)
                    {
                        if (d.Marked) lvwItem.StateImageIndex = 0;
                        else lvwItem.StateImageIndex = 1;

                        lvwItem.SubItems[2].Text = Convert.ToString(d.FragCount);
                        lvwItem.SubItems[3].Text = d.FragType;
                        lvwItem.SubItems[4].Text = d.MapName;
                        int length = d.DemoFullPath.Length;
                        string temp = d.DemoFullPath;
                        // Only the first 30 characters of the relative path are shown in the last
                        // column.
                        if (length > 30)
                        {
                            temp = temp.Substring(0, 30);
                        }
                        lvwItem.SubItems[5].Text = temp;
                    }
                    m_exportFrame.demoListView.Items.Add(lvwItem);
                }
                m_exportFrame.Visible = true;
                setMessage("Export Demos");
            }catch(Exception exc)
            {
                string appendText = "[" + DateTime.Now.ToString() + "] ErrorCode -> 12" + "\r\n" + "Class: GuiManager" + "\r\n" + "Method: showExportList" + "\r\n" + "Error Message:" + "\r\n" + exc.Message + "\r\n" + "--------------------------------" + "\r\n" + "\r\n";
                debug.write(appendText);
            }
        }

        /// <summary>
        /// Aborts the export
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cancelExport(object sender,EventArgs e)
        {
            // Aborts the export worker and removes the output prepared so far, then re-enables the
            // export button. finalExportDir already ends in "\backup\" once doExport has started,
            // so the recursive delete targets the temporary copy folder.
            try
            {
                m_WorkerThread.Abort();
                if (File.Exists(this.exportTargetDir))
                {
                    File.Delete(exportTargetDir);
                }
                if (Directory.Exists(this.finalExportDir))
                {
                    Directory.Delete(finalExportDir, true);
                }
                m_exportFrame.btnExport.Enabled = true;
            }catch(Exception exc)
            {
                string appendText = "[" + DateTime.Now.ToString() + "] ErrorCode -> 13" + "\r\n" + "Class: GuiManager" + "\r\n" + "Method: cancelExport" + "\r\n" + "Error Message:" + "\r\n" + exc.Message + "\r\n" + "--------------------------------" + "\r\n" + "\r\n";
                debug.write(appendText);
            }
            // Outside the try, so the message is shown even when the abort or clean-up throws.
            setMessage("Demo export cancled");
        }

        /// <summary>
        /// This Creates a process which zips up Demos which are marked as ready to backup
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void startExport(object sender,EventArgs e)
        {
            // Asks for the destination folder and starts doExport on a worker thread. The button
            // is disabled first so a second export cannot be started while the dialog is open; it
            // is re-enabled if the user cancels.
            try
            {

                m_exportFrame.btnExport.Enabled = false;
                m_exportFrame.folderBrowserDialog1.Description = "Select the destination of this backup";
                if (m_exportFrame.folderBrowserDialog1.ShowDialog() == DialogResult.OK)
                {
                    finalExportDir = m_exportFrame.folderBrowserDialog1.SelectedPath;
                }
                else
                {
                    setMessage("Backup aborted by user request");
                    m_exportFrame.btnExport.Enabled = true;
                    m_exportFrame.lblStatus.Text = "Backup aborted by user request";
                    return;
                }

                // The bar gets one step per queued demo plus five, which covers the XML, zip and
                // clean-up messages; for example 3 queued demos give a maximum of 8.
                m_exportFrame.progressBar.Maximum = backupList.Count + 5;
                m_exportFrame.progressBar.Step = 1;
                m_WorkerThread = new Thread(new ThreadStart(doExport));
                m_WorkerThread.Name = "Export Thread";
                m_WorkerThread.Start();
                setMessage("Export started");
            }catch(Exception exc)
            {
                string appendText = "[" + DateTime.Now.ToString() + "] ErrorCode -> 14" + "\r\n" + "Class: GuiManager" + "\r\n" + "Method: startExport" + "\r\n" + "Error Message:" + "\r\n" + exc.Message + "\r\n" + "--------------------------------" + "\r\n" + "\r\n";
                debug.write(appendText);
            }
        }

        /// <summary>
        /// The Export Thread
        /// </summary>
        private void doExport()
        {
            // Runs on the export worker thread. Each queued demo is copied into a temporary backup
            // folder with its relative path preserved, the queued metadata is written to
            // database.xml in that folder, the folder is zipped to backup.zip in the chosen folder
            // and then deleted.
            try
            {
                // Keeps the chosen folder before finalExportDir is extended; for example "D:\out"
                // gives exportTargetDir "D:\out" and finalExportDir "D:\out\backup\", and the zip
                // goes to "D:\out\backup.zip".
                exportTargetDir = finalExportDir;
                finalExportDir += "\\backup\\"; // for later zipping procress
                
                if (!Directory.Exists(finalExportDir))
                {
                    Directory.CreateDirectory(finalExportDir);
                }

                foreach (string key in backupList.Keys)
                {
                    demoPath = game.GameDemoDirectory + backupList[key].DemoFullPath;
                    // The relative key is appended to both roots, so "\sub\a.ext" is copied from
                    // the demo directory's "sub" folder into the backup folder's "sub" folder.
                    exportPath = finalExportDir + backupList[key].DemoFullPath;
                    try
                    {
                        if (!Directory.Exists(Path.GetDirectoryName(exportPath)))
                        {
                            Directory.CreateDirectory(Path.GetDirectoryName(exportPath));
                        }
                        // File.Copy does not overwrite here; a failing copy is caught below and
                        // that demo is left out without a progress step, while the loop continues
                        // with the next demo.
                        File.Copy(demoPath, exportPath);
                        if (m_exportFrame.lblStatus.InvokeRequired)
                        {
                            m_exportFrame.lblStatus.Invoke(new UpdateExport(updateExportMessage), "Demo File: " + backupList[key].DemoName);
                        }

                    }catch
                    {

                    }
                }

                #region XML Backup
                try
                {
                    StreamWriter databaseWriter = null;
                    // Create the file.
                    FileInfo fi = new FileInfo(finalExportDir + "\\database.xml");
                    // database.xml is written at the root of the backup folder, which is where
                    // doImport expects it after extraction.
                    databaseWriter = fi.CreateText();

                    // Only the queued demos are exported, together with the configured game tag.
                    m_manager.exportDemoList2(backupList, databaseWriter, m_config.Game);

                    if (m_exportFrame.lblStatus.InvokeRequired)
                    {
                        m_exportFrame.lblStatus.Invoke(new UpdateExport(updateExportMessage), "Writing Backup XML");
                    }

                }
                catch
                {
                }
                #endregion


                #region Sharp Zip
                FastZip fastZip = new FastZip();
                try
                {
                    if (m_exportFrame.lblStatus.InvokeRequired)
                    {
                        m_exportFrame.lblStatus.Invoke(new UpdateExport(updateExportMessage), "Zipping the Backup");
                    }
                    // FastZip zips the backup folder recursively with no file filter; a failure is
                    // reported on the label and clean-up still runs.
                    fastZip.CreateZip(exportTargetDir + "\\backup.zip", finalExportDir, true, null);
                }
                catch
                {

                    if (m_exportFrame.lblStatus.InvokeRequired)
                    {
                        m_exportFrame.lblStatus.Invoke(new UpdateExport(updateExportMessage), "Error while zipping the Backup");
                    }
                }

                #endregion

                #region CleanUp
                if (m_exportFrame.lblStatus.InvokeRequired)
                {
                    m_exportFrame.lblStatus.Invoke(new UpdateExport(updateExportMessage), "Cleaning up");
                }
                // The temporary folder is removed and the queue emptied on the worker thread
                // before the finishing message is invoked.
                Directory.Delete(finalExportDir, true);
                backupList.Clear();
                if (m_exportFrame.lblStatus.InvokeRequired)
                {
                    m_exportFrame.lblStatus.Invoke(new UpdateExport(finishExportMessage), "Cleaning up");
                }
                #endregion
            }catch(Exception exc)
            {
                string appendText = "[" + DateTime.Now.ToString() + "] ErrorCode -> 16" + "\r\n" + "Class: GuiManager" + "\r\n" + "Method: doExport" + "\r\n" + "Error Message:" + "\r\n" + exc.Message + "\r\n" + "--------------------------------" + "\r\n" + "\r\n";
                debug.write(appendText);
            }
        }

        /// <summary>
        /// Runs on the UI thread through Invoke; it shows the stage text and advances the export
        /// bar by one step.
        /// </summary>
        private void updateExportMessage(string msg)
        {
            m_exportFrame.lblStatus.Text = msg;
            m_exportFrame.progressBar.PerformStep();
        }

        /// <summary>
        /// Runs on the UI thread when an export completes: closes the export dialog, empties the
        /// queue and resets the main window's backup counter.
        /// </summary>
        private void finishExportMessage(string msg)
        {
            try
            {
                m_exportFrame.Dispose();
                backupList.Clear();
                m_frame.toolStripBackupDemoCount.Text = "Found 0 Backup Demos";
                MessageBox.Show("Backup finished without errors");
                m_exportFrame.btnExport.Enabled = true;
            }
            catch (Exception exc)
            {
                string appendText = "[" + DateTime.Now.ToString() + "] ErrorCode -> 17" + "\r\n" + "Class: GuiManager" + "\r\n" + "Method: finishExportMessage" + "\r\n" + "Error Message:" + "\r\n" + exc.Message + "\r\n" + "--------------------------------" + "\r\n" + "\r\n";
                debug.write(appendText);
            }
        }

        /// <summary>
        /// Removes Demos from the deo export lists
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void removeFromExportList(object sender, EventArgs e)
        {
            // Rebuilds each selected row's key the same way addDemo2ExportList does, from the
            // current folder path, the row name and the game's extension, so the same row yields
            // the same key. The looked-up demo also gets its path, mod and name set from the row.
            try
            {
                Demo d;
                Demo r;
                foreach (ListViewItem lvwItem in m_frame.demoListView.SelectedItems)
                {
                    r = m_manager.searchDemo(demoList, m_frame.txtDemoListPath.Text + "\\" + lvwItem.SubItems[1].Text + game.Config.Extension);
                    if (r != null)
                    {
                        d = r;
                    }
                    else
                    {
                        d = new Demo();
                    }
                    d.DemoFullPath = m_frame.txtDemoListPath.Text + "\\" + lvwItem.SubItems[1].Text + this.game.Config.Extension;
                    d.DemoMod = this.game.GameMod;
                    d.DemoName = lvwItem.SubItems[1].Text + this.game.Config.Extension;
                    backupList.Remove(d.DemoFullPath);
                }

                // Singular wording for exactly one queued demo, plural for zero or more than one;
                // the add and remove handlers share this pattern.
                if (backupList.Count == 1)
                {
                    m_frame.toolStripBackupDemoCount.Text = backupList.Count + " Backup Demo found";
                }
                else
                {
                    m_frame.toolStripBackupDemoCount.Text = backupList.Count + " Backup Demos found";
                }
                setMessage("Demo removed from the Backup List");
            }catch(Exception exc)
            {
                string appendText = "[" + DateTime.Now.ToString() + "] ErrorCode -> 18" + "\r\n" + "Class: GuiManager" + "\r\n" + "Method: removeFromExportList" + "\r\n" + "Error Message:" + "\r\n" + exc.Message + "\r\n" + "--------------------------------" + "\r\n" + "\r\n";
                debug.write(appendText);
            }
        }

        /// <summary>
        /// Removes the selected rows of the export dialog, using the key stored in each row's Name,
        /// from both backupList and the dialog's list.
        /// </summary>
        private void removeFromExportFrame(object sender,EventArgs e)
        {
            try
            {
                Demo d;
                Demo r;
                foreach (ListViewItem lvwItem in m_exportFrame.demoListView.SelectedItems)
                {
                    // The lookup uses the path column, which showExportList truncates to 30
                    // characters; the removal itself uses lvwItem.Name.
                    r = m_manager.searchDemo(backupList, lvwItem.SubItems[5].Text);
                    if (r != null)
                    {
                        d = r;
                    }
                    else
                    {
                        d = new Demo();
                    }
                    d.DemoFullPath = lvwItem.Name;
                    d.DemoMod = this.game.GameMod;
                    d.DemoName = lvwItem.SubItems[1].Text;
                    backupList.Remove(d.DemoFullPath);
                    m_exportFrame.demoListView.Items.Remove(lvwItem);
                }


                if (backupList.Count == 1)
                {
                    m_frame.toolStripBackupDemoCount.Text = backupList.Count + " Backup Demo found";
                }
                else
                {
                    m_frame.toolStripBackupDemoCount.Text = backupList.Count + " Backup Demos found";
                }
                setMessage("Demo removed from the Backup List");
            }catch(Exception exc)
            {
                string appendText = "[" + DateTime.Now.ToString() + "] ErrorCode -> 18" + "\r\n" + "Class: GuiManager" + "\r\n" + "Method: removeFromExportFrame" + "\r\n" + "Error Message:" + "\r\n" + exc.Message + "\r\n" + "--------------------------------" + "\r\n" + "\r\n";
                debug.write(appendText);
            }
        }

        /// <summary>
        /// adds a Demo to the export list
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void addDemo2ExportList(object sender, EventArgs e)
        {
            // Queues the selected rows of the main list for export. Rows with no database entry
            // get a new Demo whose FragType is "Copy"; the key is built as current folder path +
            // "\" + row name + extension, for example "\sub" and "a" give "\sub\a.ext".
            try
            {
                Demo d;
                Demo r;
                foreach (ListViewItem lvwItem in m_frame.demoListView.SelectedItems)
                {
                    r = m_manager.searchDemo(demoList, m_frame.txtDemoListPath.Text + "\\" + lvwItem.SubItems[1].Text + game.Config.Extension);
                    if (r != null)
                    {
                        d = r;
                    }
                    else
                    {
                        d = new Demo();
                        d.FragType = "Copy";
                    }
                    d.DemoFullPath = m_frame.txtDemoListPath.Text + "\\" + lvwItem.SubItems[1].Text + this.game.Config.Extension;
                    d.DemoMod = this.game.GameMod;
                    d.DemoName = lvwItem.SubItems[1].Text + this.game.Config.Extension;
                    this.backupList.Add(d.DemoFullPath, d);

                }

                if (backupList.Count == 1)
                {
                    m_frame.toolStripBackupDemoCount.Text = backupList.Count + " Backup Demo found";
                }
                else
                {
                    m_frame.toolStripBackupDemoCount.Text = backupList.Count + " Backup Demos found";
                }

                setMessage("Demo added to the Backup List");
            }catch(Exception exc)
            {
                string appendText = "[" + DateTime.Now.ToString() + "] ErrorCode -> 19" + "\r\n" + "Class: GuiManager" + "\r\n" + "Method: addDemo2ExportList" + "\r\n" + "Error Message:" + "\r\n" + exc.Message + "\r\n" + "--------------------------------" + "\r\n" + "\r\n";
                debug.write(appendText);
            }
        }


        /// <summary>
        /// plays the selected demo
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void startDemo(object sender, EventArgs e)
        {
            // Launches the game executable to play currentDemo. The command line sets fs_game to
            // the mod and demoname to the file name without extension, appends the game's start
            // command, and then a play command with the relative path without extension;
            // tag-specific rewrites follow.
            try
            {
                if (currentDemo == null) return;

                string quakeCommandLine = string.Empty;

                // For the "etqw" and "wsw" tags a leading backslash is removed from the stored
                // path itself, so the path passed to the game starts with the folder name.
                if (game.Current.Equals("etqw") || game.Current.Equals("wsw"))
                {
                    if (currentDemo.DemoFullPath.StartsWith("\\"))
                    {
                        currentDemo.DemoFullPath = currentDemo.DemoFullPath.Substring(1);
                    }
                }

                // Replace removes every occurrence of the extension; for example mod "main", name
                // "a.ext" and path "\sub\a.ext" give +set fs_game main +set demoname "a" followed
                // by the start command and +demo "\sub\a", before the slash conversion below.
                quakeCommandLine = "+set fs_game " + game.GameMod + " +set demoname \"" + currentDemo.DemoName.Replace(game.Config.Extension, "") + "\" " + game.StartCmd + " +demo \"" + currentDemo.DemoFullPath.Replace(game.Config.Extension, "") + "\"";

              
                if (game.Current.Equals("etqw"))
                {
                    // These tags use a different play command, so the generic "+demo" text is
                    // swapped after the line is built.
                    quakeCommandLine = quakeCommandLine.Replace("+demo", "+playNetDemo");
                }
                if (game.Current.Equals("q4"))
                {
                    quakeCommandLine = quakeCommandLine.Replace("+demo", "+playDemo");
                }

                // Every backslash becomes a forward slash, including any inside the start command,
                // such as an fs_userpath value added in the settings.
                quakeCommandLine = quakeCommandLine.Replace("\\", "/");


                System.Diagnostics.Process gameProcess = new System.Diagnostics.Process();
                gameProcess.StartInfo.Arguments = quakeCommandLine; 
                gameProcess.StartInfo.FileName = game.GameBinaryPath;
                // The executable is started directly rather than through the shell, with the game
                // folder as working directory.
                gameProcess.StartInfo.UseShellExecute = false;
                gameProcess.StartInfo.WorkingDirectory = game.GamePath;
                gameProcess.Start();
                setMessage("Launching the Demo");
            }catch(Exception exc)
            {
                string appendText = "[" + DateTime.Now.ToString() + "] ErrorCode -> 20" + "\r\n" + "Class: GuiManager" + "\r\n" + "Method: startDemo" + "\r\n" + "Error Message:" + "\r\n" + exc.Message + "\r\n" + "--------------------------------" + "\r\n" + "\r\n";
                debug.write(appendText);
            }
        }
        #region demolisting

        /// <summary>
        /// loads database, delegates to manager
        /// </summary>
        private void loadDataBase()
        {
            // Passes demoList to the manager to fill; the constructor calls this after creating
            // the list.
            m_manager.loadDemoList(demoList);
        }

        /// <summary>
        /// saves database, delegates to manager
        /// </summary>
        private void writeDataBase()
        {
            // Passes demoList to the manager to save; it runs when the main window closes.
            m_manager.saveDemoList(demoList);
        }

        /// <summary>
        /// inits the demo manager panel folder list
        /// </summary>
        private void populateTreeList()
        {
            // Rebuilds the folder tree from the demo directory. The root node has empty text, so
            // its children's FullPath values start with a backslash, for example "\sub", matching
            // the relative keys in demoList.
            try
            {
                if (game == null)
                    return;

                m_frame.tvFolders.Nodes.Clear();
                TreeNode topNode = m_frame.tvFolders.Nodes.Add("");
                addFolders(topNode, game.GameDemoDirectory);
                // Only the root is expanded, so the first level of folders is visible.
                m_frame.tvFolders.Nodes[0].Expand();
            }catch(Exception exc)
            {
                string appendText = "[" + DateTime.Now.ToString() + "] ErrorCode -> 22" + "\r\n" + "Class: GuiManager" + "\r\n" + "Method: populateTreeList" + "\r\n" + "Error Message:" + "\r\n" + exc.Message + "\r\n" + "--------------------------------" + "\r\n" + "\r\n";
                debug.write(appendText);
            }
        }

        /// <summary>
        /// inits the demo manager panel demo list
        /// </summary>
        private void populateDemoListView(string path)
        {
            // Lists the demo files directly inside one folder, without recursing, as rows of:
            // state image, name without extension, frag count, frag type, map and frag info. Each
            // file is looked up in demoList by its path relative to the demo directory; files with
            // no entry keep image 2 and a frag count of "0".
            try
            {
                m_frame.demoListView.Items.Clear();
                ListViewItem lvwItem = null;

                string fileExt;
                fileExt = "*" + this.game.Config.Extension;
                string[] demoFiles = System.IO.Directory.GetFiles(path, fileExt);

                foreach (string demoFile in demoFiles)
                {
                    lvwItem = new ListViewItem(new[] { "", System.IO.Path.GetFileNameWithoutExtension(demoFile), "0", "", "", "" }, -1);
                    lvwItem.StateImageIndex = 2;
                    // Slashes are normalised on both sides before the demo directory is stripped;
                    // for example directory "C:/g/demos" and file "C:\g\demos\sub\a.ext" give the
                    // key "\sub\a.ext".
                    var demo = this.m_manager.searchDemo(this.demoList, demoFile.Replace("/", "\\").Replace(this.game.GameDemoDirectory.Replace("/", "\\"), ""));
                    if (demo != null)
                    {
                        if (demo.Marked)
                        {
                            lvwItem.StateImageIndex = 0;
                        }
                        else
                        {
                            lvwItem.StateImageIndex = 1;
                        }
                        lvwItem.SubItems[2].Text = Convert.ToString(demo.FragCount);
                        lvwItem.SubItems[3].Text = demo.FragType;
                        lvwItem.SubItems[4].Text = demo.MapName;
                        int length = demo.FragInfo.Length;
                        string s = demo.FragInfo;
                        // Frag info longer than 80 characters is cut to 80 for the list column.
                        if (length > 80)
                        {
                            s = s.Substring(0, 80);
                        }
                        lvwItem.SubItems[5].Text = s;
                    }
                    m_frame.demoListView.Items.Add(lvwItem);
                }

                if (m_frame.demoListView.Items.Count == 1)
                {
                    m_frame.toolStripDemoCount.Text = m_frame.demoListView.Items.Count + " Demo found";
                }
                else
                {
                    m_frame.toolStripDemoCount.Text = m_frame.demoListView.Items.Count + " Demos found";
                }
            }catch(Exception exc)
            {
                string appendText = "[" + DateTime.Now.ToString() + "] ErrorCode -> " + "\r\n" + "Class: GuiManager" + "\r\n" + "Method: populateDemoListView" + "\r\n" + "Error Message:" + "\r\n" + exc.Message + "\r\n" + "--------------------------------" + "\r\n" + "\r\n";
                debug.write(appendText);
            }
        }

        /// <summary>
        /// populates the demo info panel with given demo info
        /// </summary>
        /// <param name="value"></param>
        private void fillDemoInfoPanel(Demo value)
        {
            // Copies a demo's fields into the info panel and rebuilds the frag type and map
            // choices from the game's lists, which are stored as text with one entry per line.
            string temp;
            string[] entries;
            try
            {
                m_frame.tabDemoInfoControl.SelectedTab = m_frame.tabDemoInfo;

                #region demo times
                try
                {
                    // Times are stored as two parts joined by a colon, for example "12:34" gives
                    // "12" and "34"; a value without a colon throws, and the inner catch skips
                    // only the time boxes so the rest of the panel is still filled.
                    m_frame.txtStart1.Text = value.StartTime.Split(':')[0];
                    m_frame.txtStart2.Text = value.StartTime.Split(':')[1];

                    m_frame.txtEnd1.Text = value.EndTime.Split(':')[0];
                    m_frame.txtEnd2.Text = value.EndTime.Split(':')[1];
                }
                catch
                {
                }
                #endregion
                m_frame.txt_DemoInfosName.Text = value.DemoName;
                m_frame.txtFragInfo.Text = value.FragInfo;
                m_frame.chk_DemoInfo_Watched.Checked = value.Watched;
                m_frame.chk_DemoInfo_Mark.Checked = value.Marked;
                m_frame.chk_DemoInfo_rec.Checked = value.Recorded;

                // Ratings 1 to 5 select the matching radio button; any other value leaves the
                // buttons unchanged.
                switch (value.DemoRating)
                {
                    case 1:
                        m_frame.radioRating1.Checked = true;
                        break;
                    case 2:
                        m_frame.radioRating2.Checked = true;
                        break;
                    case 3:
                        m_frame.radioRating3.Checked = true;
                        break;
                    case 4:
                        m_frame.radioRating4.Checked = true;
                        break;
                    case 5:
                        m_frame.radioRating5.Checked = true;
                        break;
                }

                #region adds the demo to the demolist
                m_frame.cmbFragCount.Value = value.FragCount;


                // Line breaks are turned into '%' before splitting, so "a\r\nb" becomes the
                // entries "a" and "b"; an empty list gives one empty entry, and a '%' inside an
                // entry also splits it.
                temp = this.game.FragTypes.Replace("\n", "%").Replace("\r", "");

                entries = temp.Split(new[] { '%' });

                m_frame.cmbFragType.Items.Clear();
                foreach (string entry in entries)
                {
                    m_frame.cmbFragType.Items.Add(entry);
                }
                m_frame.cmbFragType.SelectedItem = value.FragType;

                temp = this.game.MapName.Replace("\n", "%").Replace("\r", "");

                entries = temp.Split(new[] { '%' });
                m_frame.cmbMapName.Items.Clear();
                foreach (string entry in entries)
                {
                    m_frame.cmbMapName.Items.Add(entry);
                }
                m_frame.cmbMapName.SelectedItem = value.MapName;

                // When the stored map is not among the entries, the entries are tried against the
                // demo name and the last one contained in it is selected; an empty entry is
                // contained in every name.
                if (m_frame.cmbMapName.SelectedIndex == -1)
                {
                    IEnumerator enumerator = m_frame.cmbMapName.Items.GetEnumerator();
                    while (enumerator.MoveNext())
                    {
                        if (value.DemoName.Contains(enumerator.Current.ToString()))
                        {
                            m_frame.cmbMapName.SelectedItem = enumerator.Current.ToString();
                        }
                    }
                }
                #endregion
            }catch(Exception exc)
            {
                string appendText = "[" + DateTime.Now.ToString() + "] ErrorCode -> " + "\r\n" + "Class: GuiManager" + "\r\n" + "Method: fillDemoInfoPanel" + "\r\n" + "Error Message:" + "\r\n" + exc.Message + "\r\n" + "--------------------------------" + "\r\n" + "\r\n";
                debug.write(appendText);
            }
        }

        /// <summary>
        /// add folders to the tree list
        /// </summary>
        /// <param name="_node">the tree node</param>
        /// <param name="_path">the path</param>
        private void addFolders(TreeNode _node, string _path)
        {
            // Adds a child node for each subfolder of _path and recurses into it, so the tree
            // mirrors the directory structure below the demo directory. Node text is the folder
            // name, got by removing the parent path and any slashes; a folder that cannot be read
            // is logged and only its branch is cut short.
            try
            {
                string[] folders = System.IO.Directory.GetDirectories(_path);

                foreach (string folder in folders)
                {
                    TreeNode newNode = new TreeNode(folder.Replace(_path, "").Replace(@"\", "").Replace("/", ""), 2, 0);
                    // The constructor sets image 2 and selected image 0; this then replaces the
                    // normal image with 1.
                    newNode.ImageIndex = 1;
                    _node.Nodes.Add(newNode);
                    addFolders(newNode, folder);
                }
            }catch(Exception exc)
            {
                string appendText = "[" + DateTime.Now.ToString() + "] ErrorCode -> " + "\r\n" + "Class: GuiManager" + "\r\n" + "Method: addFolders" + "\r\n" + "Error Message:" + "\r\n" + exc.Message + "\r\n" + "--------------------------------" + "\r\n" + "\r\n";
                debug.write(appendText);
            }
        }

        /// <summary>
        /// activates or deactivates the demo rename textbox
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void renameDemo(object sender, EventArgs e)
        {
            // Runs on every CheckedChanged of the rename box and toggles the name box, so it
            // relies on the box's Enabled state staying in step with the check box. When editing
            // is switched off, the shown name goes back to the current demo's name.
            if (currentDemo == null) return;

            m_frame.txt_DemoInfosName.Enabled = !m_frame.txt_DemoInfosName.Enabled;
           
            if (!m_frame.txt_DemoInfosName.Enabled)
            {
                m_frame.txt_DemoInfosName.Text = currentDemo.DemoName;
            }
        }
        /// <summary>
        /// deletes the current demo from the demolist
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void deleteDemo(object sender, EventArgs e)
        {
            // Deletes the current demo's file from disk, then removes its entry from both lists
            // and its row from the list view, clears the panel and unsets the current demo.
            if (currentDemo == null)
                return;

            // The file is deleted outside the try, so an error here is not logged by this method.
            if (File.Exists(game.GameDemoDirectory + currentDemo.DemoFullPath))
            {
                File.Delete(game.GameDemoDirectory + currentDemo.DemoFullPath);
            }
            

            try
            {
                demoList.Remove(currentDemo.DemoFullPath);
                backupList.Remove(currentDemo.DemoFullPath);
                m_frame.demoListView.Items.Remove(currentListViewItem);
            }catch(Exception exc)
            {
                string appendText = "[" + DateTime.Now.ToString() + "] ErrorCode -> " + "\r\n" + "Class: GuiManager" + "\r\n" + "Method: deleteDemo" + "\r\n" + "Error Message:" + "\r\n" + exc.Message + "\r\n" + "--------------------------------" + "\r\n" + "\r\n";
                debug.write(appendText);
            }
            clearDemoInfoPanel();
            currentDemo = null;
        }

        #endregion
        #region configini

        /// <summary>
        /// loads the config for the demomanager
        /// </summary>
        private void loadConfigs()
        {
            // With no game tag configured, game stays null and the rest of the start-up shows a
            // disabled demo list.
            if (m_config.Game.Equals(string.Empty))
            {
                return;
            }
            m_gameConfig = new GameConfig(m_config.Game);

            // Tags not listed here leave game null while m_gameConfig is still created and read.
            switch (m_config.Game)
            {
                case "et":
                    game = new WolfET(m_gameConfig); break;
                case "rtcw":
                    game = new Rtcw(m_gameConfig); break;
                case "etqw":
                    game = new Etqw(m_gameConfig); break;
                case "q3":
                    game = new Q3(m_gameConfig); break;
                case "q4":
                    game = new Q4(m_gameConfig); break;
                case "cod2":
                    game = new Cod2(m_gameConfig); break;
                case "cod":
                    game = new Cod(m_gameConfig); break;
                case "wsw":
                    game = new Wsw(m_gameConfig); break;
                default:
                    break;
            }

            // The settings are read after the game object is built around the same GameConfig
            // instance.
            m_gameConfig.ReadAll();
        }
        #endregion

        /// <summary>
        /// Disables the demo list and clears the tree, list and path box when there is no game or
        /// its demo directory is empty; otherwise only the list view is re-enabled.
        /// </summary>
        private void demoListPermissions()
        {
            if (game == null)
            {
                m_frame.demoListView.Enabled = false;

                m_frame.txtDemoListPath.Enabled = false;
                m_frame.txtDemoListPath.Text = "";

                m_frame.tvFolders.Nodes.Clear();
                m_frame.demoListView.Items.Clear();
                return;
            }
            if (game.GameDemoDirectory.Equals(string.Empty))
            {
                m_frame.demoListView.Enabled = false;

                m_frame.txtDemoListPath.Enabled = false;
                m_frame.txtDemoListPath.Text = "";

                m_frame.tvFolders.Nodes.Clear();
                m_frame.demoListView.Items.Clear();
                return;
            }

            m_frame.demoListView.Enabled = true;
        }

        /// <summary>
        /// saves the demo
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void saveDemo(object sender, EventArgs e)
        {

            // Writes the panel back into currentDemo and stores it in demoList under its key,
            // renaming the file first when the rename box is checked, then reselects it in the
            // list and the tree.
            if (currentDemo == null)
                return;

            try
            {
                // Any state where radio buttons 1 to 4 are unchecked is saved as rating 5.
                if (m_frame.radioRating1.Checked)
                {
                    currentDemo.DemoRating = 1;
                }
                else if (m_frame.radioRating2.Checked)
                {
                    currentDemo.DemoRating = 2;
                }
                else if (m_frame.radioRating3.Checked)
                {
                    currentDemo.DemoRating = 3;
                }
                else if (m_frame.radioRating4.Checked)
                {
                    currentDemo.DemoRating = 4;
                }
                else
                {
                    currentDemo.DemoRating = 5;
                }

                currentDemo.Marked = m_frame.chk_DemoInfo_Mark.Checked;
                currentDemo.Recorded = m_frame.chk_DemoInfo_rec.Checked;
                currentDemo.Watched = m_frame.chk_DemoInfo_Watched.Checked;

                currentDemo.FragInfo = m_frame.txtFragInfo.Text;

                // Two empty time boxes are saved as ":".
                currentDemo.StartTime = m_frame.txtStart1.Text + ":" + m_frame.txtStart2.Text;
                currentDemo.EndTime = m_frame.txtEnd1.Text + ":" + m_frame.txtEnd2.Text;

                if (m_frame.chkDemoInfos_rename.Checked)
                {
                    string oldName = currentDemo.DemoName;
                    string folder = Path.GetDirectoryName(currentDemo.DemoFullPath);
              
                    // The extension is appended when missing, so typing "b" renames to "b" plus
                    // the game's extension.
                    if (!m_frame.txt_DemoInfosName.Text.EndsWith(game.Config.Extension))
                    {
                        m_frame.txt_DemoInfosName.Text = m_frame.txt_DemoInfosName.Text + game.Config.Extension;
                    }
                    // The rename happens only when no file with the new name exists in the same
                    // folder; the metadata is still saved otherwise and an error is shown.
                    if (!File.Exists(game.GameDemoDirectory + folder +  "\\" + m_frame.txt_DemoInfosName.Text))
                    {
                        File.Move(game.GameDemoDirectory + currentDemo.DemoFullPath, game.GameDemoDirectory + folder + "\\" + m_frame.txt_DemoInfosName.Text);
                        // The entry is removed under its old key before the path changes, and
                        // added again below under the new key.
                        demoList.Remove(currentDemo.DemoFullPath);
                        currentDemo.DemoName = m_frame.txt_DemoInfosName.Text;
                        // Every occurrence of the old file name in the path string is replaced;
                        // for example "\sub\a.ext" renamed to "b.ext" becomes "\sub\b.ext".
                        currentDemo.DemoFullPath = currentDemo.DemoFullPath.Replace(oldName, m_frame.txt_DemoInfosName.Text);

                    }
                    else
                    {
                        setError("This File already exists");
                    }
                }

                demoList.Add(currentDemo.DemoFullPath, currentDemo);

                #region save demo info
                // These fields are set after the Add because the stored entry is the same object
                // as currentDemo.
                currentDemo.FragCount = Convert.ToInt32(m_frame.cmbFragCount.Value);
                currentDemo.FragType = m_frame.cmbFragType.Text;
                currentDemo.MapName = m_frame.cmbMapName.Text;
    
                m_frame.txt_DemoInfosName.Text = currentDemo.DemoName;
                m_frame.txt_DemoInfosName.Enabled = false;
                // Relists the demo's folder and selects its row, then expands the tree to that
                // folder.
                demo2ListViewItem(currentDemo);
                demo2TreeView(m_frame.tvFolders.Nodes[0], Path.GetDirectoryName(currentDemo.DemoFullPath));
                m_frame.chkDemoInfos_rename.Checked = false;
                #endregion
            }catch(Exception exc)
            {
                string appendText = "[" + DateTime.Now.ToString() + "] ErrorCode -> " + "\r\n" + "Class: GuiManager" + "\r\n" + "Method: saveDemo" + "\r\n" + "Error Message:" + "\r\n" + exc.Message + "\r\n" + "--------------------------------" + "\r\n" + "\r\n";
                debug.write(appendText);
            }
        }

        /// <summary>
        /// starts if the keydown fires on the list view
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void demoListView_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the list does the same as a double click.
            if (e.KeyCode == Keys.Return)
            {
                selectDemo(null, null);
            }
        }

        /// <summary>
        /// starts if a folder is selected in the demo manager
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void folderSelect(object sender, TreeViewEventArgs e)
        {
            // Shows the chosen folder's files; the root node, which has empty text, gets selected
            // image 0 and other nodes image 2. The node's FullPath, for example "\sub", becomes
            // the path box text that selectDemo and the export handlers prefix to file names.
            try
            {
                if (e.Node.Text.Equals(""))
                {
                    e.Node.SelectedImageIndex = 0;
                }
                else
                {
                    e.Node.SelectedImageIndex = 2;
                }
                m_frame.txtDemoListPath.Text = e.Node.FullPath;
                populateDemoListView(game.GameDemoDirectory + e.Node.FullPath);
            }catch(Exception exc)
            {
                string appendText = "[" + DateTime.Now.ToString() + "] ErrorCode -> " + "\r\n" + "Class: GuiManager" + "\r\n" + "Method: folderSelect" + "\r\n" + "Error Message:" + "\r\n" + exc.Message + "\r\n" + "--------------------------------" + "\r\n" + "\r\n";
                debug.write(appendText);
            }
        }

        /// <summary>
        /// sets a demo into the list view selected
        /// </summary>
        /// <param name="demo"></param>
        public void demo2ListViewItem(Demo demo)
        {
            // Lists the folder holding the demo and selects each row whose name equals the file
            // name without extension.
            if (demo == null) return;

            string searchDemo = game.GameDemoDirectory + demo.DemoFullPath;
            populateDemoListView(Path.GetDirectoryName(searchDemo));
            foreach (ListViewItem lvwItem in m_frame.demoListView.Items)
            {
                if (lvwItem.SubItems[1].Text.Equals(Path.GetFileNameWithoutExtension(searchDemo)))
                {
                    lvwItem.Selected = true;
                }
            }
        }

        /// <summary>
        /// sets a demo into the tree view selected
        /// </summary>
        /// <param name="_node"></param>
        /// <param name="search"></param>
        private void demo2TreeView(TreeNode _node, string search)
        {

            // Depth-first search for the node whose FullPath equals search after forward slashes
            // become backslashes; on a match its ancestors and the node are expanded and the path
            // box is set. The return leaves only the current recursion level, so the enclosing
            // levels keep looping over their remaining nodes.
            foreach (TreeNode node in _node.Nodes)
            {
                if (node.FullPath.Equals(search.Replace("/", "\\")))
                {
                   iterateTreeExpandParent(node.Parent);
                    node.Expand();
                   
                    m_frame.txtDemoListPath.Text = node.FullPath;
                    return;
                }

                demo2TreeView(node, search);

            }
        }

        /// <summary>
        /// select the parents of the given node
        /// </summary>
        /// <param name="node"></param>
        private void iterateTreeExpandParent(TreeNode node)
        {
            // Expands upward from the given node until it reaches the root, recognised by its
            // empty text; the caller must pass a node, since the root's Parent is not used.
            node.Expand();
            if (!node.Text.Equals(""))
            {
                iterateTreeExpandParent(node.Parent);
            }

            
        }

        /// <summary>
        /// starts if a demo of the list is double clicked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void selectDemo(object sender, EventArgs e)
        {
            // Makes the selected row the current demo: the panel is cleared, the demo is looked up
            // by the key built from the path box and the row name, and a new Demo is used when
            // none is found. With several rows selected, the last one handled stays current.
            try
            {
                Demo demo;

                foreach (ListViewItem lvwItem in m_frame.demoListView.SelectedItems)
                {
                    clearDemoInfoPanel();
                    currentDemo = null;
                    // Remembered so that deleteDemo can remove this row later.
                    currentListViewItem = lvwItem;
                    demo = m_manager.searchDemo(demoList, m_frame.txtDemoListPath.Text + "\\" + lvwItem.SubItems[1].Text + game.Config.Extension);
                    if (demo != null)
                    {
                        currentDemo = demo;
                    }
                    else
                    {
                        currentDemo = new Demo();
                    }

                    // fall back data if demo not in demolist
                    currentDemo.DemoFullPath = m_frame.txtDemoListPath.Text + "\\" + lvwItem.SubItems[1].Text + game.Config.Extension;
                    // Path, mod and name are overwritten from the row even when the demo was
                    // found, so they always match the file shown.
                    currentDemo.DemoMod = game.GameMod;
                    currentDemo.DemoName = lvwItem.SubItems[1].Text + game.Config.Extension;
                    m_frame.txt_DemoInfosName.Text = currentDemo.DemoName;
                    fillDemoInfoPanel(currentDemo);
                }
                // Outside the loop, so the message names the last demo handled.
                setMessage("Selcted Demo: " + currentDemo.DemoName.Replace(game.Config.Extension,""));
            }catch(Exception exc)
            {
                string appendText = "[" + DateTime.Now.ToString() + "] ErrorCode -> " + "\r\n" + "Class: GuiManager" + "\r\n" + "Method: selectDemo" + "\r\n" + "Error Message:" + "\r\n" + exc.Message + "\r\n" + "--------------------------------" + "\r\n" + "\r\n";
                debug.write(appendText);
            }
        }

        /// <summary>
        /// combs the demo info panel
        /// </summary>
        private void clearDemoInfoPanel()
        {
            // Resets the info panel and the search tab to their empty state, with rating 1
            // selected; clearing the rename check box can raise renameDemo, and the name box is
            // disabled afterwards.
            m_frame.txtStart1.Text = "";
            m_frame.txtStart2.Text = "";

            m_frame.txtEnd1.Text = "";
            m_frame.txtEnd2.Text = "";

            m_frame.txt_DemoInfosName.Text = "";
            m_frame.txtFragInfo.Text = "";

            m_frame.radioRating1.Checked = true;


            m_frame.chk_DemoInfo_Watched.Checked = false;
            m_frame.chk_DemoInfo_Mark.Checked = false;
            m_frame.chk_DemoInfo_rec.Checked = false;
            m_frame.chkDemoInfos_rename.Checked = false;
            m_frame.cmbFragType.Items.Clear();
            m_frame.cmbMapName.Items.Clear();
            m_frame.cmbFragCount.Value = 0;
            m_frame.lstBoxResults.Items.Clear();
            m_frame.txtSearchName.Text = "";
            m_frame.chkAdvSearchWatched.Checked = false;
            m_frame.chkAdvSearchRecorded.Checked = false;
            m_frame.chkAdvSearchMarked.Checked = false;
            m_frame.chkAdvSearchAll.Checked = false;
            m_frame.txt_DemoInfosName.Enabled = false;
            setMessage("Current Demo:");
        }

        /// <summary>
        /// closes the main window
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void programQuit(object sender, EventArgs e)
        {
            // Closing raises FormClosing, which saves the configuration and the demo database.
            m_frame.Close();
        }

        /// <summary>
        /// shows the about dialog
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void aboutOpen(object sender, EventArgs e)
        {
            new AboutBox().ShowDialog();
        }

        /// <summary>
        /// takes care of the saving of the config ini on closing
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void m_frame_FormClosing(object sender, FormClosingEventArgs e)
        {
            // On close the game settings are written, the demo database saved and the manager told
            // to exit, in that order.
            if (this.m_gameConfig != null)
            {
                m_gameConfig.WriteAll();
            }
            if (demoList != null)
            {
                writeDataBase();
            }
            m_manager.exit();
        }
        #endregion
        /// <summary>
        /// sets a luminous message
        /// </summary>
        /// <param name="message"></param>
        private void setMessage(string message)
        {
            // Shows a normal status message in the main window's status label.
            m_messages.setMessage(message, m_frame.toolStripStatusLabel);
        }

        /// <summary>
        /// sets a luminous error
        /// </summary>
        /// <param name="message"></param>
        private void setError(string message)
        {
            // Same as setMessage but passes true, the flag Messages uses for an error.
            m_messages.setMessage(message, m_frame.toolStripStatusLabel, true);
        }

        /// <summary>
        /// opens a new settings frame and updates the settings
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void settingsOpen(object sender, EventArgs e)
        {
            // Opens a new settings dialog each time. Handlers are attached before
            // settingsUpdateSettings runs, so its assignment of the game combo box can raise
            // settingsGameChanged, which saves the current game config, builds a fresh game from
            // the saved file and fills the dialog again; that second assignment selects the same
            // item and raises no further event.
            gameCopy = game;
            m_settingsFrame = new SettingsFrame();
            m_settingsFrame.Visible = true;
            m_settingsFrame.cmbGames.SelectedIndexChanged += new EventHandler(settingsGameChanged);
            m_settingsFrame.btnSearch.Click += new EventHandler(settingsSearchGamePath);
            m_settingsFrame.btnOk.Click += new EventHandler(settingsSave);
            m_settingsFrame.FormClosing += new FormClosingEventHandler(settingsClose);
            m_settingsFrame.cmbModList.SelectedIndexChanged += new EventHandler(settingsModChanged);
            m_settingsFrame.lblQwSearchBtn.Click += new EventHandler(searchQwDemoPath);

            settingsUpdateSettings();
            setMessage("Settings Panel");
        }

        /// <summary>
        /// starts, imports the quake wars demo file path
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void searchQwDemoPath(object sender, EventArgs e)
        {
            // Lets the user pick the user folder for the "etqw" tag; it is accepted only when it
            // contains "base\demos". For example "D:\qw" sets the start command to +set
            // fs_userpath "D:\qw", whose backslashes startDemo later turns into forward slashes.
            FolderBrowserDialog folderDialog = new FolderBrowserDialog();
            folderDialog.Description = "Search for the Quake Wars User Path. (The value your fs_userpath cvar is set to)";
            string userPath = "";
            if (folderDialog.ShowDialog() == DialogResult.OK)
            {
                if (Directory.Exists(folderDialog.SelectedPath + "\\base\\demos"))
                {
                    userPath = folderDialog.SelectedPath;
                    // The demo directory holds the bare user folder until settingsSave appends
                    // "\base\demos".
                    game.GameDemoDirectory = userPath;
                    qwUserPath = userPath;
                    m_settingsFrame.btnOk.Enabled = true;
                    m_settingsFrame.grpMod.Enabled = false;
                    m_settingsFrame.lblQwDemoDir.Text = userPath;
                    m_settingsFrame.txtAddStartCmd.Text = " +set fs_userpath \"" + game.GameDemoDirectory + "\"";
                }
                else
                {
                    MessageBox.Show("This is not a valid fs_homepath");
                }
            }
        }

        /// <summary>
        /// fills the settings frame with actual settings
        /// </summary>
        private void settingsUpdateSettings()
        {
            // Fills the dialog from game in stages, returning early when the game folder or the
            // demo directory does not exist, so the mod group and the OK button stay disabled
            // until those paths are valid.
            if (game == null)
            {
                return;
            }
            m_settingsFrame.lblGamePath.Text = "";
            m_settingsFrame.cmbModList.Items.Clear();
            m_settingsFrame.btnOk.Enabled = false;
            m_settingsFrame.grpMod.Enabled = false;
            m_settingsFrame.txtAddStartCmd.Text = "";
            m_settingsFrame.txtAddFragTypes.Text = "";
            m_settingsFrame.txtMapName.Text = "";
            m_settingsFrame.grpDir.Enabled = true;
            m_settingsFrame.Text = "Settings: " + settingsGameTag2GameName(game.Current);
            // The display name must match a combo item exactly; settingsGameChanged compares the
            // same names.
            m_settingsFrame.cmbGames.SelectedItem = settingsGameTag2GameName(game.Current);
            if (!Directory.Exists(game.GamePath))
            {
                return;
            }
            m_settingsFrame.lblGamePath.ForeColor = System.Drawing.Color.Green;

            // Paths longer than 30 characters are shown as their first 30 characters followed by
            // "...".
            if (game.GamePath.Length > 30)
            {
                m_settingsFrame.lblGamePath.Text = game.GamePath.Substring(0, 30) + "...";
            }
            else
            {
                m_settingsFrame.lblGamePath.Text = game.GamePath;
            }

            m_settingsFrame.grpMod.Enabled = true;

            if (!Directory.Exists(game.GameDemoDirectory))
            {
                return;
            }

            settingsPopulateModList();
            m_settingsFrame.cmbModList.SelectedItem = game.GameMod;

            m_settingsFrame.btnOk.Enabled = true;

            m_settingsFrame.txtAddStartCmd.Text = game.StartCmd;

            m_settingsFrame.chkUpdate.Checked = m_config.Update;


            m_settingsFrame.txtAddFragTypes.Text = game.FragTypes;
            m_settingsFrame.txtMapName.Text = game.MapName;

            // For the "etqw" game the user folder is recovered by removing "\base\demos" from the
            // demo directory, the user-path group is enabled and the mod group disabled.
            if (m_settingsFrame.cmbGames.Text.Equals("Enemy Territory Quake Wars"))
            {
                m_settingsFrame.lblQwDemoDir.ForeColor = System.Drawing.Color.Green;

                qwUserPath = game.GameDemoDirectory.Replace("\\base\\demos", "");
                if (qwUserPath.Length > 30)
                {
                    m_settingsFrame.lblQwDemoDir.Text = qwUserPath.Substring(0,30) + "...";
                }
                else
                {
                    m_settingsFrame.lblQwDemoDir.Text = qwUserPath;
                }
                m_settingsFrame.grpQuakeWars.Enabled = true;
                m_settingsFrame.grpMod.Enabled = false;
            }
            else
            {
                m_settingsFrame.grpQuakeWars.Enabled = false;
                m_settingsFrame.grpMod.Enabled = true;
            }
        }

        /// <summary>
        /// returns a gamename from its tag
        /// </summary>
        /// <param name="tag"></param>
        /// <returns></returns>
        private string settingsGameTag2GameName(string tag)
        {
            // Maps a game tag to the name shown in the settings combo box; null and unknown tags
            // give "none".
            string name = string.Empty;
            switch (tag)
            {
                case "et":
                    name = "Wolfenstein - Enemy Territory";
                    break;
                case "rtcw":
                    name = "Return to Castle Wolfenstein";
                    break;
                case "etqw":
                    name = "Enemy Territory Quake Wars";
                    break;
                case "q3":
                    name = "Quake 3";
                    break;
                case "q4":
                    name = "Quake 4";
                    break;
                case "cod2":
                    name = "Call of Duty 2";
                    break;
                case "cod":
                    name = "Call of Duty";
                    break;
                case "wsw":
                    name = "Warsow";
                    break;
                default:
                    name = "none";
                    break;
            }
            return name;
        }

        /// <summary>
        /// closes the settings frame, resets gameconfig
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void settingsClose(object sender, FormClosingEventArgs e)
        {
            // Runs on every closing of the settings dialog and puts back the game saved in
            // gameCopy, so edits made without saving are dropped while saved ones survive.
            game = gameCopy;
            m_gameConfig = game == null ? null : game.Config;
            demoListPermissions();
        }

        /// <summary>
        /// saves all components of the settings frame
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void settingsSave(object sender, EventArgs e)
        {
            // Copies the dialog values into game and derives its demo directory: the "etqw" tag
            // uses the user folder plus "\base\demos", other tags use game path + "\" + mod +
            // DemoDirCopy, for example "C:\g" and mod "main" give "C:\g\main" followed by
            // DemoDirCopy.
            m_config.Game = game.Current; 
            game.StartCmd = m_settingsFrame.txtAddStartCmd.Text;
            game.FragTypes = m_settingsFrame.txtAddFragTypes.Text;
            game.MapName = m_settingsFrame.txtMapName.Text;
            m_config.Update = m_settingsFrame.chkUpdate.Checked;
            game.GameMod = m_settingsFrame.cmbModList.Text;
            

            if (game.Current.Equals("etqw"))
            {
                game.GameDemoDirectory = qwUserPath + "\\base\\demos";
            }
            else
            {
                game.GameDemoDirectory = game.GamePath + "\\" + game.GameMod + game.Config.DemoDirCopy;
            }
            // Updating the snapshot keeps these edits when the dialog closes afterwards.
            gameCopy = game;
            m_settingsFrame.Dispose();
            // The tree, list and panel are rebuilt for the new directory, and the export queue is
            // emptied because its keys were relative to the previous directory.
            populateTreeList();
            populateDemoListView(game.GameDemoDirectory);
            demoListPermissions();
            clearDemoInfoPanel();
            backupList.Clear();
            m_frame.txtDemoListPath.Text = "";
        }

        /// <summary>
        /// searches the game path per dialog
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void settingsSearchGamePath(object sender, EventArgs e)
        {
            // Asks for the game executable and accepts it only when its lower-cased file name
            // equals GameBinary; the game folder and demo directory are then set from the file's
            // folder and the current mod.
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Title = "Search for the " + game.GameBinary + " file";
            openFileDialog.Filter = "EXE File (*.exe)|*.exe";
            openFileDialog.CheckFileExists = true;
            openFileDialog.FileName = game.GameBinary;
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                if (!Path.GetFileName(openFileDialog.FileName).ToLower().Equals(game.GameBinary))
                {
                    MessageBox.Show("This File is not supported");
                    return;
                }
                game.GamePath = Path.GetDirectoryName(openFileDialog.FileName);
                game.GameDemoDirectory = game.GamePath + "\\" + game.GameMod + game.Config.DemoDirCopy;
                m_settingsFrame.lblGamePath.ForeColor = System.Drawing.Color.Green;

                if (game.GamePath.Length > 30)
                {
                    m_settingsFrame.lblGamePath.Text = game.GamePath.Substring(0, 30) + "...";
                }
                else
                {
                    m_settingsFrame.lblGamePath.Text = game.GamePath;
                }

                if (!(m_settingsFrame.cmbGames.Text.Equals("Enemy Territory Quake Wars")))
                {
                    m_settingsFrame.grpMod.Enabled = true;
                }
                settingsPopulateModList();
            }
        }

        /// <summary>
        /// fills the mod list inside of the settings
        /// </summary>
        private void settingsPopulateModList()
        {
            // Offers as mods the subfolders of the game folder that contain the DemoDirCopy path;
            // each name is the subfolder path with the game folder and slashes removed.
            if (game.GamePath != string.Empty)
            {
                m_settingsFrame.cmbModList.Items.Clear();
                string[] mods = System.IO.Directory.GetDirectories(game.GamePath);

                foreach (string s in mods)
                {
                    if (Directory.Exists(s + game.Config.DemoDirCopy))
                    {
                        m_settingsFrame.cmbModList.Items.Add(s.Replace(game.GamePath, "").Replace("\\", "").Replace("/", ""));
                    }

                }
            }
        }


        /// <summary>
        /// takes care of changes in the games list (inside of the settings)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void settingsGameChanged(object sender, EventArgs e)
        {
            // Saves the settings of the game being left, then builds the game object for the
            // chosen name. The matching .uvgame file in the games folder is read only when it
            // exists, the folder is created when missing, and the group boxes are switched for the
            // chosen game; text that matches no name leaves game unchanged and m_gameConfig null.
            ComboBox cmb = (ComboBox)sender;

            if (m_gameConfig != null)
            {
                m_gameConfig.WriteAll();
            }
            m_gameConfig = null;


            if (cmb.Text.Equals("Wolfenstein - Enemy Territory"))
            {
                m_gameConfig = new GameConfig("et");
                if (Directory.Exists(m_config.ProgramAppPath + "\\games"))
                {
                    if (File.Exists(m_config.ProgramAppPath + "\\games\\et.uvgame"))
                    {
                        m_gameConfig.ReadAll();
                    }
                }
                else
                {
                    Directory.CreateDirectory(m_config.ProgramAppPath + "\\games");
                }
                game = new WolfET(m_gameConfig);

                m_settingsFrame.grpQuakeWars.Enabled = false;
                m_settingsFrame.grpMod.Enabled = true;
            }
            if (cmb.Text.Equals("Return to Castle Wolfenstein"))
            {
                m_gameConfig = new GameConfig("rtcw");

                if (Directory.Exists(m_config.ProgramAppPath + "\\games"))
                {
                    if (File.Exists(m_config.ProgramAppPath + "\\games\\rtcw.uvgame"))
                    {
                        m_gameConfig.ReadAll();
                    }
                }
                else
                {
                    Directory.CreateDirectory(m_config.ProgramAppPath + "\\games");
                }
                game = new Rtcw(m_gameConfig);

                m_settingsFrame.grpQuakeWars.Enabled = false;
                m_settingsFrame.grpMod.Enabled = true;
            }
            if (cmb.Text.Equals("Enemy Territory Quake Wars"))
            {
                m_gameConfig = new GameConfig("etqw");
                if (Directory.Exists(m_config.ProgramAppPath + "\\games"))
                {
                    if (File.Exists(m_config.ProgramAppPath + "\\games\\etqw.uvgame"))
                    {
                        m_gameConfig.ReadAll();
                    }
                }
                else
                {
                    Directory.CreateDirectory(m_config.ProgramAppPath + "\\games");
                }
                game = new Etqw(m_gameConfig);

                m_settingsFrame.grpQuakeWars.Enabled = true;
                m_settingsFrame.grpMod.Enabled = false;
            }
            if (cmb.Text.Equals("Quake 3"))
            {
                m_gameConfig = new GameConfig("q3");
                if (Directory.Exists(m_config.ProgramAppPath + "\\games"))
                {
                    if (File.Exists(m_config.ProgramAppPath + "\\games\\q3.uvgame"))
                    {
                        m_gameConfig.ReadAll();
                    }
                }
                else
                {
                    Directory.CreateDirectory(m_config.ProgramAppPath + "\\games");
                }
                game = new Q3(m_gameConfig);

                m_settingsFrame.grpQuakeWars.Enabled = false;
                m_settingsFrame.grpMod.Enabled = true;
            }
            if (cmb.Text.Equals("Quake 4"))
            {
                m_gameConfig = new GameConfig("q4");
                if (Directory.Exists(m_config.ProgramAppPath + "\\games"))
                {
                    if (File.Exists(m_config.ProgramAppPath + "\\games\\q4.uvgame"))
                    {
                        m_gameConfig.ReadAll();
                    }
                }
                else
                {
                    Directory.CreateDirectory(m_config.ProgramAppPath + "\\games");
                }
                game = new Q4(m_gameConfig);

                m_settingsFrame.grpQuakeWars.Enabled = false;
                m_settingsFrame.grpMod.Enabled = true;
            }
            if (cmb.Text.Equals("Call of Duty 2"))
            {
                m_gameConfig = new GameConfig("cod2");
                if (Directory.Exists(m_config.ProgramAppPath + "\\games"))
                {
                    if (File.Exists(m_config.ProgramAppPath + "\\games\\cod2.uvgame"))
                    {
                        m_gameConfig.ReadAll();
                    }
                }
                else
                {
                    Directory.CreateDirectory(m_config.ProgramAppPath + "\\games");
                }
                game = new Cod2(m_gameConfig);

                m_settingsFrame.grpQuakeWars.Enabled = false;
                m_settingsFrame.grpMod.Enabled = true;
            }
            if (cmb.Text.Equals("Call of Duty"))
            {
                m_gameConfig = new GameConfig("cod");
                if (Directory.Exists(m_config.ProgramAppPath + "\\games"))
                {
                    if (File.Exists(m_config.ProgramAppPath + "\\games\\cod.uvgame"))
                    {
                        m_gameConfig.ReadAll();
                    }
                }
                else
                {
                    Directory.CreateDirectory(m_config.ProgramAppPath + "\\games");
                }
                game = new Cod(m_gameConfig);

                m_settingsFrame.grpQuakeWars.Enabled = false;
                m_settingsFrame.grpMod.Enabled = true;
            }

            if (cmb.Text.Equals("Warsow"))
            {
                m_gameConfig = new GameConfig("wsw");
                if (Directory.Exists(m_config.ProgramAppPath + "\\games"))
                {
                    if (File.Exists(m_config.ProgramAppPath + "\\games\\wsw.uvgame"))
                    {
                        m_gameConfig.ReadAll();
                    }
                }
                else
                {
                    Directory.CreateDirectory(m_config.ProgramAppPath + "\\games");
                }
                game = new Wsw(m_gameConfig);

                m_settingsFrame.grpQuakeWars.Enabled = false;
                m_settingsFrame.grpMod.Enabled = true;
            }


            // Re-fills the dialog from the new game object; see settingsOpen for why this does not
            // loop.
            m_settingsFrame.grpDir.Enabled = true;
        
            settingsUpdateSettings();
        }

        /// <summary>
        /// fires if the mod list is activated inside of the settings
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void settingsModChanged(object sender, EventArgs e)
        {
            // Choosing a mod is enough to allow saving.
            m_settingsFrame.btnOk.Enabled = true;
        }

        private void checkForUpdate(object sender, EventArgs e)
        {
            try
            {
                // Compares the text of the two version labels; updateOpen fills
                // lblUpdateMyVersionVal from the manager's version. On any error the message is
                // shown with the update host name masked and automatic update checks are switched
                // off.
                this.wUpdate = new WebUpdate(this.m_updateFrame, 1);
                if (!this.m_updateFrame.lblUpdateCurrentVersionVal.Text.Equals(this.m_updateFrame.lblUpdateMyVersionVal.Text))
                {
                    this.setError("Your MediaManager is not up to date! You should consider an update");
                    this.m_updateFrame.lblUpdateStatus.Text = "Your MediaManager is not up to date! You should consider an update.\nClick on the download button, and follow the instructions.";
                    this.m_updateFrame.lblUpdateStatus.ForeColor = System.Drawing.Color.Red;
                    this.m_updateFrame.btnDoUpdate.Visible = true;
                    this.m_updateFrame.btnDoUpdate.Enabled = true;
                }
                else
                {
                    this.setMessage("The MovieMaker is up to date. An update is not needed!");
                    this.m_updateFrame.lblUpdateStatus.Text = "The MovieMaker is up to date. An update is not needed!";
                    this.m_updateFrame.lblUpdateStatus.ForeColor = System.Drawing.Color.Green;
                }
                // This final assignment decides whether the download button can be used,
                // overriding the one made in the branch above.
                this.m_updateFrame.btnDoUpdate.Enabled = this.wUpdate.Available;
            }catch(Exception exc)
            {
                MessageBox.Show(null, "An error ocurred while trying to check for updates. Please make sure your Firewall doesen't block the Program and you have a working Internet Connection. Disabling automatic updates for now! This is what the server reported back!\n" + exc.Message.Replace("update-host.example", "***"), "Update Error!");
                m_config.Update = false;
            }
        }

        /// <summary>
        /// activates the update frame
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void updateOpen(object sender, EventArgs e)
        {
            // Opens a new update dialog; checkForUpdate and doUpdate use this dialog, so it must
            // be opened first.
            m_updateFrame = new Update();
            m_updateFrame.Visible = true;
            m_updateFrame.lblUpdateMyVersionVal.Text = this.m_manager.Version;
            m_updateFrame.btnDoUpdate.Click += new EventHandler(doUpdate);
            m_updateFrame.btnSearchUpdate.Click += new EventHandler(checkForUpdate);
        }

        /// <summary>
        /// downloads the update package
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void doUpdate(object sender, EventArgs e)
        {
            // Downloads the package into an "update" folder relative to the working directory,
            // extracts it there, deletes the archive, restores the working directory and sets
            // DoUpdate, the flag the constructor checks to launch Update.exe instead of loading
            // the window. doUpdate uses the WebUpdate that checkForUpdate created.
            try
            {
                this.m_updateFrame.updateBar.Visible = true;
                this.m_updateFrame.lblUpdating.Visible = true;
                System.IO.Directory.CreateDirectory("update");

                this.wUpdate.DownloadFile(this.wUpdate.DownloadUrl, "update\\update.zip");

                this.m_updateFrame.updateBar.Visible = false;
                this.m_updateFrame.lblUpdating.Visible = false;

                System.IO.Directory.SetCurrentDirectory("update");
                new Unzip("update.zip");

                System.IO.File.Delete("update.zip");
                System.IO.Directory.SetCurrentDirectory(m_config.ProgramAppPath);
                m_config.DoUpdate = true;
                DialogResult d = MessageBox.Show("Update was downloaded successfully. Would you like to update now?\nThe Program will close and the update will be finished then.", "Update finished", MessageBoxButtons.YesNo);
                if (d == DialogResult.Yes)
                {
                    Application.Restart();
                }
            }catch(Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
            // Runs after success or failure, hiding the download button.
            this.m_updateFrame.btnDoUpdate.Visible = false;
        }

        /// <summary>
        /// starts the update
        /// </summary>
        private void startUpdate()
        {
            try
            {
                // Update.exe is resolved against the working directory; start-up errors are
                // ignored.
                System.Diagnostics.Process.Start("Update.exe");
                Application.ExitThread();
                Application.Exit();
                m_manager.exit();
            }
            catch
            {
            }
        }

        /// <summary>
        /// checks for updates on program start
        /// </summary>
        private void updateOnStartCheck()
        {
            // Compares the manager's version with the version reported by WebUpdate; on a
            // difference the user can open the update dialog and run the check right away. Called
            // from the constructor, it passes m_updateFrame before any update dialog has been
            // opened.
            try
            {
                WebUpdate versionCheck = new WebUpdate(this.m_updateFrame, 0);
                if (!this.m_manager.Version.Equals(versionCheck.CurrentVersion))
                {
                    DialogResult d = MessageBox.Show("There is an update available. You can download it in  the Update Tab. Do you want to update now?", "Update available", MessageBoxButtons.YesNo);
                    if (d == DialogResult.Yes)
                    {
                        updateOpen(null, null);
                        checkForUpdate(null, null);
                    }
                }

            }
            catch (Exception exc)
            {
                MessageBox.Show(null, "An error ocurred while trying to check for updates. Please make sure your Firewall doesen't block the Program and you have a working Internet Connection. Disabling automatic updates for now! This is what the server reported back!\n" + exc.Message.Replace("update-host.example", "***"), "Update Error!");
                m_config.Update = false;
            }
        }

        /// <summary>
        /// String-argument delegate types; instances of UpdateExport and UpdateImport are passed to
        /// Control.Invoke so the status handlers run on the UI thread.
        /// </summary>
        protected delegate void FinishExport(string msg);
        protected delegate void FinishImport(string msg);
        protected delegate void UpdateExport(string msg);
        protected delegate void UpdateImport(string msg);
    }
}
