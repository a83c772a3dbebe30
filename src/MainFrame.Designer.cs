namespace MediaManager
{
    partial class MainFrame
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.ImageList demoImages;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainFrame));
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importExportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.quitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.settingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.programSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.updateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.lblDemoListPath = new System.Windows.Forms.ToolStripLabel();
            this.txtDemoListPath = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripDemoCount = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripBackupDemoCount = new System.Windows.Forms.ToolStripLabel();
            this.tvFolders = new System.Windows.Forms.TreeView();
            this.folderIcons = new System.Windows.Forms.ImageList(this.components);
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.pnlDemoInfo = new System.Windows.Forms.Panel();
            this.tabDemoInfoControl = new System.Windows.Forms.TabControl();
            this.tabDemoInfo = new System.Windows.Forms.TabPage();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnPlayDemo = new System.Windows.Forms.Button();
            this.btnSaveDemo = new System.Windows.Forms.Button();
            this.grp_demoInfoFrag = new System.Windows.Forms.GroupBox();
            this.lblMapName = new System.Windows.Forms.Label();
            this.cmbMapName = new System.Windows.Forms.ComboBox();
            this.cmbFragCount = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.lblFragCount = new System.Windows.Forms.Label();
            this.cmbFragType = new System.Windows.Forms.ComboBox();
            this.lbl_DemoInfos_start = new System.Windows.Forms.Label();
            this.lbl_DemoInfos_stop = new System.Windows.Forms.Label();
            this.txtFragInfo = new System.Windows.Forms.TextBox();
            this.txtStart1 = new System.Windows.Forms.TextBox();
            this.lbl_DemoInfos2 = new System.Windows.Forms.Label();
            this.txtStart2 = new System.Windows.Forms.TextBox();
            this.txtEnd2 = new System.Windows.Forms.TextBox();
            this.lbl_DemoInfos1 = new System.Windows.Forms.Label();
            this.txtEnd1 = new System.Windows.Forms.TextBox();
            this.grpb_DemoInfosName = new System.Windows.Forms.GroupBox();
            this.radioRating5 = new System.Windows.Forms.RadioButton();
            this.starsImageList = new System.Windows.Forms.ImageList(this.components);
            this.radioRating4 = new System.Windows.Forms.RadioButton();
            this.radioRating3 = new System.Windows.Forms.RadioButton();
            this.radioRating2 = new System.Windows.Forms.RadioButton();
            this.radioRating1 = new System.Windows.Forms.RadioButton();
            this.chkDemoInfos_rename = new System.Windows.Forms.CheckBox();
            this.chk_DemoInfo_rec = new System.Windows.Forms.CheckBox();
            this.lbl_DemoInfos_Rating = new System.Windows.Forms.Label();
            this.chk_DemoInfo_Mark = new System.Windows.Forms.CheckBox();
            this.chk_DemoInfo_Watched = new System.Windows.Forms.CheckBox();
            this.lbl_DemoInfo_Name = new System.Windows.Forms.Label();
            this.txt_DemoInfosName = new System.Windows.Forms.TextBox();
            this.tabSearch = new System.Windows.Forms.TabPage();
            this.grpResults = new System.Windows.Forms.GroupBox();
            this.lstBoxResults = new System.Windows.Forms.ListBox();
            this.grpAdvSearch = new System.Windows.Forms.GroupBox();
            this.chkAdvSearchAll = new System.Windows.Forms.CheckBox();
            this.chkAdvSearchRecorded = new System.Windows.Forms.CheckBox();
            this.chkAdvSearchWatched = new System.Windows.Forms.CheckBox();
            this.chkAdvSearchMarked = new System.Windows.Forms.CheckBox();
            this.btnAdvSearch = new System.Windows.Forms.Button();
            this.grpSearch = new System.Windows.Forms.GroupBox();
            this.radioSearchDb = new System.Windows.Forms.RadioButton();
            this.lblSearchDesc = new System.Windows.Forms.Label();
            this.lblSearchName = new System.Windows.Forms.Label();
            this.txtSearchName = new System.Windows.Forms.TextBox();
            this.btnSearch = new System.Windows.Forms.Button();
            this.splitter2 = new System.Windows.Forms.Splitter();
            this.demoListView = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.demoListContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.addToExportListItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeFromExportListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showExportListItem = new System.Windows.Forms.ToolStripMenuItem();
            demoImages = new System.Windows.Forms.ImageList(this.components);
            this.statusStrip1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.pnlDemoInfo.SuspendLayout();
            this.tabDemoInfoControl.SuspendLayout();
            this.tabDemoInfo.SuspendLayout();
            this.grp_demoInfoFrag.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFragCount)).BeginInit();
            this.grpb_DemoInfosName.SuspendLayout();
            this.tabSearch.SuspendLayout();
            this.grpResults.SuspendLayout();
            this.grpAdvSearch.SuspendLayout();
            this.grpSearch.SuspendLayout();
            this.demoListContextMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel});
            this.statusStrip1.Location = new System.Drawing.Point(0, 515);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(898, 22);
            this.statusStrip1.TabIndex = 0;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel
            // 
            this.toolStripStatusLabel.Name = "toolStripStatusLabel";
            this.toolStripStatusLabel.Size = new System.Drawing.Size(0, 17);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.settingsToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(898, 24);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.importExportMenuItem,
            this.importToolStripMenuItem,
            this.toolStripSeparator1,
            this.quitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // importExportMenuItem
            // 
            this.importExportMenuItem.Name = "importExportMenuItem";
            this.importExportMenuItem.Size = new System.Drawing.Size(110, 22);
            this.importExportMenuItem.Text = "Export";
            // 
            // importToolStripMenuItem
            // 
            this.importToolStripMenuItem.Name = "importToolStripMenuItem";
            this.importToolStripMenuItem.Size = new System.Drawing.Size(110, 22);
            this.importToolStripMenuItem.Text = "Import";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(107, 6);
            // 
            // quitToolStripMenuItem
            // 
            this.quitToolStripMenuItem.Name = "quitToolStripMenuItem";
            this.quitToolStripMenuItem.Size = new System.Drawing.Size(110, 22);
            this.quitToolStripMenuItem.Text = "Quit";
            // 
            // settingsToolStripMenuItem
            // 
            this.settingsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.programSettingsToolStripMenuItem,
            this.updateToolStripMenuItem});
            this.settingsToolStripMenuItem.Name = "settingsToolStripMenuItem";
            this.settingsToolStripMenuItem.Size = new System.Drawing.Size(61, 20);
            this.settingsToolStripMenuItem.Text = "Settings";
            // 
            // programSettingsToolStripMenuItem
            // 
            this.programSettingsToolStripMenuItem.Name = "programSettingsToolStripMenuItem";
            this.programSettingsToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
            this.programSettingsToolStripMenuItem.Text = "Program Settings";
            // 
            // updateToolStripMenuItem
            // 
            this.updateToolStripMenuItem.Name = "updateToolStripMenuItem";
            this.updateToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
            this.updateToolStripMenuItem.Text = "Update";
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(107, 22);
            this.aboutToolStripMenuItem.Text = "About";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblDemoListPath,
            this.txtDemoListPath,
            this.toolStripSeparator2,
            this.toolStripDemoCount,
            this.toolStripSeparator3,
            this.toolStripBackupDemoCount});
            this.toolStrip1.Location = new System.Drawing.Point(0, 24);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(898, 25);
            this.toolStrip1.TabIndex = 3;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // lblDemoListPath
            // 
            this.lblDemoListPath.Name = "lblDemoListPath";
            this.lblDemoListPath.Size = new System.Drawing.Size(104, 22);
            this.lblDemoListPath.Text = "Current Directory: ";
            // 
            // txtDemoListPath
            // 
            this.txtDemoListPath.AutoSize = false;
            this.txtDemoListPath.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDemoListPath.Enabled = false;
            this.txtDemoListPath.Name = "txtDemoListPath";
            this.txtDemoListPath.Size = new System.Drawing.Size(453, 23);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripDemoCount
            // 
            this.toolStripDemoCount.Name = "toolStripDemoCount";
            this.toolStripDemoCount.Size = new System.Drawing.Size(88, 22);
            this.toolStripDemoCount.Text = "0 Demos found";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripBackupDemoCount
            // 
            this.toolStripBackupDemoCount.Name = "toolStripBackupDemoCount";
            this.toolStripBackupDemoCount.Size = new System.Drawing.Size(0, 22);
            // 
            // tvFolders
            // 
            this.tvFolders.Dock = System.Windows.Forms.DockStyle.Left;
            this.tvFolders.ImageIndex = 0;
            this.tvFolders.ImageList = this.folderIcons;
            this.tvFolders.Location = new System.Drawing.Point(0, 49);
            this.tvFolders.Name = "tvFolders";
            this.tvFolders.SelectedImageIndex = 0;
            this.tvFolders.Size = new System.Drawing.Size(168, 466);
            this.tvFolders.TabIndex = 5;
            // 
            // folderIcons
            // 
            this.folderIcons.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("folderIcons.ImageStream")));
            this.folderIcons.TransparentColor = System.Drawing.Color.Transparent;
            this.folderIcons.Images.SetKeyName(0, "");
            this.folderIcons.Images.SetKeyName(1, "");
            this.folderIcons.Images.SetKeyName(2, "");
            // 
            // splitter1
            // 
            this.splitter1.Location = new System.Drawing.Point(168, 49);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(4, 466);
            this.splitter1.TabIndex = 6;
            this.splitter1.TabStop = false;
            // 
            // pnlDemoInfo
            // 
            this.pnlDemoInfo.Controls.Add(this.tabDemoInfoControl);
            this.pnlDemoInfo.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlDemoInfo.Location = new System.Drawing.Point(571, 49);
            this.pnlDemoInfo.Name = "pnlDemoInfo";
            this.pnlDemoInfo.Size = new System.Drawing.Size(327, 466);
            this.pnlDemoInfo.TabIndex = 7;
            // 
            // tabDemoInfoControl
            // 
            this.tabDemoInfoControl.Controls.Add(this.tabDemoInfo);
            this.tabDemoInfoControl.Controls.Add(this.tabSearch);
            this.tabDemoInfoControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabDemoInfoControl.ItemSize = new System.Drawing.Size(58, 18);
            this.tabDemoInfoControl.Location = new System.Drawing.Point(0, 0);
            this.tabDemoInfoControl.Margin = new System.Windows.Forms.Padding(0);
            this.tabDemoInfoControl.Name = "tabDemoInfoControl";
            this.tabDemoInfoControl.Padding = new System.Drawing.Point(0, 0);
            this.tabDemoInfoControl.SelectedIndex = 0;
            this.tabDemoInfoControl.Size = new System.Drawing.Size(327, 466);
            this.tabDemoInfoControl.TabIndex = 0;
            // 
            // tabDemoInfo
            // 
            this.tabDemoInfo.Controls.Add(this.btnDelete);
            this.tabDemoInfo.Controls.Add(this.btnPlayDemo);
            this.tabDemoInfo.Controls.Add(this.btnSaveDemo);
            this.tabDemoInfo.Controls.Add(this.grp_demoInfoFrag);
            this.tabDemoInfo.Controls.Add(this.grpb_DemoInfosName);
            this.tabDemoInfo.Location = new System.Drawing.Point(4, 22);
            this.tabDemoInfo.Margin = new System.Windows.Forms.Padding(0);
            this.tabDemoInfo.Name = "tabDemoInfo";
            this.tabDemoInfo.Size = new System.Drawing.Size(319, 440);
            this.tabDemoInfo.TabIndex = 0;
            this.tabDemoInfo.Text = "Demo Info";
            this.tabDemoInfo.UseVisualStyleBackColor = true;
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDelete.Location = new System.Drawing.Point(236, 407);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 19;
            this.btnDelete.Text = "Delete";
            this.btnDelete.UseVisualStyleBackColor = true;
            // 
            // btnPlayDemo
            // 
            this.btnPlayDemo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPlayDemo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPlayDemo.Location = new System.Drawing.Point(64, 407);
            this.btnPlayDemo.Name = "btnPlayDemo";
            this.btnPlayDemo.Size = new System.Drawing.Size(75, 23);
            this.btnPlayDemo.TabIndex = 7;
            this.btnPlayDemo.Text = "Play";
            this.btnPlayDemo.UseVisualStyleBackColor = true;
            // 
            // btnSaveDemo
            // 
            this.btnSaveDemo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSaveDemo.Location = new System.Drawing.Point(150, 407);
            this.btnSaveDemo.Name = "btnSaveDemo";
            this.btnSaveDemo.Size = new System.Drawing.Size(75, 23);
            this.btnSaveDemo.TabIndex = 18;
            this.btnSaveDemo.Text = "Save";
            this.btnSaveDemo.UseVisualStyleBackColor = true;
            // 
            // grp_demoInfoFrag
            // 
            this.grp_demoInfoFrag.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grp_demoInfoFrag.BackColor = System.Drawing.Color.Transparent;
            this.grp_demoInfoFrag.Controls.Add(this.lblMapName);
            this.grp_demoInfoFrag.Controls.Add(this.cmbMapName);
            this.grp_demoInfoFrag.Controls.Add(this.cmbFragCount);
            this.grp_demoInfoFrag.Controls.Add(this.label2);
            this.grp_demoInfoFrag.Controls.Add(this.lblFragCount);
            this.grp_demoInfoFrag.Controls.Add(this.cmbFragType);
            this.grp_demoInfoFrag.Controls.Add(this.lbl_DemoInfos_start);
            this.grp_demoInfoFrag.Controls.Add(this.lbl_DemoInfos_stop);
            this.grp_demoInfoFrag.Controls.Add(this.txtFragInfo);
            this.grp_demoInfoFrag.Controls.Add(this.txtStart1);
            this.grp_demoInfoFrag.Controls.Add(this.lbl_DemoInfos2);
            this.grp_demoInfoFrag.Controls.Add(this.txtStart2);
            this.grp_demoInfoFrag.Controls.Add(this.txtEnd2);
            this.grp_demoInfoFrag.Controls.Add(this.lbl_DemoInfos1);
            this.grp_demoInfoFrag.Controls.Add(this.txtEnd1);
            this.grp_demoInfoFrag.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.grp_demoInfoFrag.ForeColor = System.Drawing.Color.Black;
            this.grp_demoInfoFrag.Location = new System.Drawing.Point(5, 136);
            this.grp_demoInfoFrag.Name = "grp_demoInfoFrag";
            this.grp_demoInfoFrag.Size = new System.Drawing.Size(306, 253);
            this.grp_demoInfoFrag.TabIndex = 17;
            this.grp_demoInfoFrag.TabStop = false;
            this.grp_demoInfoFrag.Text = "Frag Info";
            // 
            // lblMapName
            // 
            this.lblMapName.AutoSize = true;
            this.lblMapName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMapName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblMapName.Location = new System.Drawing.Point(3, 97);
            this.lblMapName.Name = "lblMapName";
            this.lblMapName.Size = new System.Drawing.Size(62, 13);
            this.lblMapName.TabIndex = 21;
            this.lblMapName.Text = "Map Name:";
            // 
            // cmbMapName
            // 
            this.cmbMapName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMapName.FormattingEnabled = true;
            this.cmbMapName.Location = new System.Drawing.Point(6, 113);
            this.cmbMapName.Name = "cmbMapName";
            this.cmbMapName.Size = new System.Drawing.Size(114, 21);
            this.cmbMapName.TabIndex = 20;
            // 
            // cmbFragCount
            // 
            this.cmbFragCount.Location = new System.Drawing.Point(6, 75);
            this.cmbFragCount.Name = "cmbFragCount";
            this.cmbFragCount.Size = new System.Drawing.Size(114, 20);
            this.cmbFragCount.TabIndex = 19;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label2.Location = new System.Drawing.Point(174, 59);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(58, 13);
            this.label2.TabIndex = 18;
            this.label2.Text = "Frag Type:";
            // 
            // lblFragCount
            // 
            this.lblFragCount.AutoSize = true;
            this.lblFragCount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblFragCount.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblFragCount.Location = new System.Drawing.Point(3, 59);
            this.lblFragCount.Name = "lblFragCount";
            this.lblFragCount.Size = new System.Drawing.Size(62, 13);
            this.lblFragCount.TabIndex = 17;
            this.lblFragCount.Text = "Frag Count:";
            // 
            // cmbFragType
            // 
            this.cmbFragType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFragType.FormattingEnabled = true;
            this.cmbFragType.Location = new System.Drawing.Point(177, 75);
            this.cmbFragType.Name = "cmbFragType";
            this.cmbFragType.Size = new System.Drawing.Size(114, 21);
            this.cmbFragType.TabIndex = 16;
            // 
            // lbl_DemoInfos_start
            // 
            this.lbl_DemoInfos_start.AutoSize = true;
            this.lbl_DemoInfos_start.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lbl_DemoInfos_start.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_DemoInfos_start.Location = new System.Drawing.Point(3, 24);
            this.lbl_DemoInfos_start.Name = "lbl_DemoInfos_start";
            this.lbl_DemoInfos_start.Size = new System.Drawing.Size(32, 13);
            this.lbl_DemoInfos_start.TabIndex = 14;
            this.lbl_DemoInfos_start.Text = "Start:";
            // 
            // lbl_DemoInfos_stop
            // 
            this.lbl_DemoInfos_stop.AutoSize = true;
            this.lbl_DemoInfos_stop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lbl_DemoInfos_stop.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_DemoInfos_stop.Location = new System.Drawing.Point(203, 25);
            this.lbl_DemoInfos_stop.Name = "lbl_DemoInfos_stop";
            this.lbl_DemoInfos_stop.Size = new System.Drawing.Size(32, 13);
            this.lbl_DemoInfos_stop.TabIndex = 13;
            this.lbl_DemoInfos_stop.Text = "Stop:";
            // 
            // txtFragInfo
            // 
            this.txtFragInfo.BackColor = System.Drawing.Color.FloralWhite;
            this.txtFragInfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFragInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtFragInfo.Location = new System.Drawing.Point(6, 140);
            this.txtFragInfo.Multiline = true;
            this.txtFragInfo.Name = "txtFragInfo";
            this.txtFragInfo.Size = new System.Drawing.Size(285, 95);
            this.txtFragInfo.TabIndex = 12;
            // 
            // txtStart1
            // 
            this.txtStart1.BackColor = System.Drawing.Color.FloralWhite;
            this.txtStart1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtStart1.Location = new System.Drawing.Point(41, 21);
            this.txtStart1.Name = "txtStart1";
            this.txtStart1.Size = new System.Drawing.Size(20, 20);
            this.txtStart1.TabIndex = 6;
            // 
            // lbl_DemoInfos2
            // 
            this.lbl_DemoInfos2.BackColor = System.Drawing.Color.Transparent;
            this.lbl_DemoInfos2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbl_DemoInfos2.ForeColor = System.Drawing.Color.Black;
            this.lbl_DemoInfos2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_DemoInfos2.Location = new System.Drawing.Point(261, 25);
            this.lbl_DemoInfos2.Name = "lbl_DemoInfos2";
            this.lbl_DemoInfos2.Size = new System.Drawing.Size(8, 13);
            this.lbl_DemoInfos2.TabIndex = 11;
            this.lbl_DemoInfos2.Text = ":";
            // 
            // txtStart2
            // 
            this.txtStart2.BackColor = System.Drawing.Color.FloralWhite;
            this.txtStart2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtStart2.Location = new System.Drawing.Point(71, 21);
            this.txtStart2.Name = "txtStart2";
            this.txtStart2.Size = new System.Drawing.Size(20, 20);
            this.txtStart2.TabIndex = 7;
            // 
            // txtEnd2
            // 
            this.txtEnd2.BackColor = System.Drawing.Color.FloralWhite;
            this.txtEnd2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEnd2.Location = new System.Drawing.Point(271, 22);
            this.txtEnd2.Name = "txtEnd2";
            this.txtEnd2.Size = new System.Drawing.Size(20, 20);
            this.txtEnd2.TabIndex = 10;
            // 
            // lbl_DemoInfos1
            // 
            this.lbl_DemoInfos1.AutoSize = true;
            this.lbl_DemoInfos1.BackColor = System.Drawing.Color.Transparent;
            this.lbl_DemoInfos1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbl_DemoInfos1.ForeColor = System.Drawing.Color.Black;
            this.lbl_DemoInfos1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_DemoInfos1.Location = new System.Drawing.Point(61, 24);
            this.lbl_DemoInfos1.Name = "lbl_DemoInfos1";
            this.lbl_DemoInfos1.Size = new System.Drawing.Size(11, 13);
            this.lbl_DemoInfos1.TabIndex = 8;
            this.lbl_DemoInfos1.Text = ":";
            // 
            // txtEnd1
            // 
            this.txtEnd1.BackColor = System.Drawing.Color.FloralWhite;
            this.txtEnd1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEnd1.Location = new System.Drawing.Point(241, 22);
            this.txtEnd1.Name = "txtEnd1";
            this.txtEnd1.Size = new System.Drawing.Size(20, 20);
            this.txtEnd1.TabIndex = 9;
            // 
            // grpb_DemoInfosName
            // 
            this.grpb_DemoInfosName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpb_DemoInfosName.BackColor = System.Drawing.Color.Transparent;
            this.grpb_DemoInfosName.Controls.Add(this.radioRating5);
            this.grpb_DemoInfosName.Controls.Add(this.radioRating4);
            this.grpb_DemoInfosName.Controls.Add(this.radioRating3);
            this.grpb_DemoInfosName.Controls.Add(this.radioRating2);
            this.grpb_DemoInfosName.Controls.Add(this.radioRating1);
            this.grpb_DemoInfosName.Controls.Add(this.chkDemoInfos_rename);
            this.grpb_DemoInfosName.Controls.Add(this.chk_DemoInfo_rec);
            this.grpb_DemoInfosName.Controls.Add(this.lbl_DemoInfos_Rating);
            this.grpb_DemoInfosName.Controls.Add(this.chk_DemoInfo_Mark);
            this.grpb_DemoInfosName.Controls.Add(this.chk_DemoInfo_Watched);
            this.grpb_DemoInfosName.Controls.Add(this.lbl_DemoInfo_Name);
            this.grpb_DemoInfosName.Controls.Add(this.txt_DemoInfosName);
            this.grpb_DemoInfosName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.grpb_DemoInfosName.ForeColor = System.Drawing.Color.Black;
            this.grpb_DemoInfosName.Location = new System.Drawing.Point(5, 5);
            this.grpb_DemoInfosName.Name = "grpb_DemoInfosName";
            this.grpb_DemoInfosName.Size = new System.Drawing.Size(306, 125);
            this.grpb_DemoInfosName.TabIndex = 16;
            this.grpb_DemoInfosName.TabStop = false;
            this.grpb_DemoInfosName.Text = "Demo Details";
            // 
            // radioRating5
            // 
            this.radioRating5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.radioRating5.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.radioRating5.ImageIndex = 4;
            this.radioRating5.ImageList = this.starsImageList;
            this.radioRating5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.radioRating5.Location = new System.Drawing.Point(226, 80);
            this.radioRating5.Name = "radioRating5";
            this.radioRating5.Size = new System.Drawing.Size(72, 18);
            this.radioRating5.TabIndex = 16;
            this.radioRating5.TabStop = true;
            this.radioRating5.UseVisualStyleBackColor = true;
            // 
            // starsImageList
            // 
            this.starsImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("starsImageList.ImageStream")));
            this.starsImageList.TransparentColor = System.Drawing.Color.Transparent;
            this.starsImageList.Images.SetKeyName(0, "1.png");
            this.starsImageList.Images.SetKeyName(1, "2.png");
            this.starsImageList.Images.SetKeyName(2, "3.png");
            this.starsImageList.Images.SetKeyName(3, "4.png");
            this.starsImageList.Images.SetKeyName(4, "5.png");
            // 
            // radioRating4
            // 
            this.radioRating4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.radioRating4.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.radioRating4.ImageIndex = 3;
            this.radioRating4.ImageList = this.starsImageList;
            this.radioRating4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.radioRating4.Location = new System.Drawing.Point(226, 65);
            this.radioRating4.Name = "radioRating4";
            this.radioRating4.Size = new System.Drawing.Size(72, 18);
            this.radioRating4.TabIndex = 15;
            this.radioRating4.TabStop = true;
            this.radioRating4.UseVisualStyleBackColor = true;
            // 
            // radioRating3
            // 
            this.radioRating3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.radioRating3.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.radioRating3.ImageIndex = 2;
            this.radioRating3.ImageList = this.starsImageList;
            this.radioRating3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.radioRating3.Location = new System.Drawing.Point(226, 50);
            this.radioRating3.Name = "radioRating3";
            this.radioRating3.Size = new System.Drawing.Size(72, 18);
            this.radioRating3.TabIndex = 14;
            this.radioRating3.TabStop = true;
            this.radioRating3.UseVisualStyleBackColor = true;
            // 
            // radioRating2
            // 
            this.radioRating2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.radioRating2.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.radioRating2.ImageIndex = 1;
            this.radioRating2.ImageList = this.starsImageList;
            this.radioRating2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.radioRating2.Location = new System.Drawing.Point(226, 35);
            this.radioRating2.Name = "radioRating2";
            this.radioRating2.Size = new System.Drawing.Size(72, 18);
            this.radioRating2.TabIndex = 13;
            this.radioRating2.TabStop = true;
            this.radioRating2.UseVisualStyleBackColor = true;
            // 
            // radioRating1
            // 
            this.radioRating1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.radioRating1.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.radioRating1.ImageIndex = 0;
            this.radioRating1.ImageList = this.starsImageList;
            this.radioRating1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.radioRating1.Location = new System.Drawing.Point(226, 20);
            this.radioRating1.Name = "radioRating1";
            this.radioRating1.Size = new System.Drawing.Size(72, 18);
            this.radioRating1.TabIndex = 12;
            this.radioRating1.TabStop = true;
            this.radioRating1.UseVisualStyleBackColor = true;
            // 
            // chkDemoInfos_rename
            // 
            this.chkDemoInfos_rename.AutoSize = true;
            this.chkDemoInfos_rename.BackColor = System.Drawing.Color.Transparent;
            this.chkDemoInfos_rename.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chkDemoInfos_rename.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkDemoInfos_rename.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.chkDemoInfos_rename.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkDemoInfos_rename.Location = new System.Drawing.Point(102, 19);
            this.chkDemoInfos_rename.Name = "chkDemoInfos_rename";
            this.chkDemoInfos_rename.Size = new System.Drawing.Size(58, 17);
            this.chkDemoInfos_rename.TabIndex = 10;
            this.chkDemoInfos_rename.Text = "rename";
            this.chkDemoInfos_rename.UseVisualStyleBackColor = false;
            // 
            // chk_DemoInfo_rec
            // 
            this.chk_DemoInfo_rec.AutoSize = true;
            this.chk_DemoInfo_rec.BackColor = System.Drawing.Color.Transparent;
            this.chk_DemoInfo_rec.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chk_DemoInfo_rec.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chk_DemoInfo_rec.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.chk_DemoInfo_rec.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chk_DemoInfo_rec.Location = new System.Drawing.Point(9, 85);
            this.chk_DemoInfo_rec.Name = "chk_DemoInfo_rec";
            this.chk_DemoInfo_rec.Size = new System.Drawing.Size(70, 17);
            this.chk_DemoInfo_rec.TabIndex = 9;
            this.chk_DemoInfo_rec.Text = "Recorded";
            this.chk_DemoInfo_rec.UseVisualStyleBackColor = false;
            // 
            // lbl_DemoInfos_Rating
            // 
            this.lbl_DemoInfos_Rating.AutoSize = true;
            this.lbl_DemoInfos_Rating.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lbl_DemoInfos_Rating.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_DemoInfos_Rating.Location = new System.Drawing.Point(174, 21);
            this.lbl_DemoInfos_Rating.Name = "lbl_DemoInfos_Rating";
            this.lbl_DemoInfos_Rating.Size = new System.Drawing.Size(41, 13);
            this.lbl_DemoInfos_Rating.TabIndex = 8;
            this.lbl_DemoInfos_Rating.Text = "Rating:";
            // 
            // chk_DemoInfo_Mark
            // 
            this.chk_DemoInfo_Mark.AutoSize = true;
            this.chk_DemoInfo_Mark.BackColor = System.Drawing.Color.Transparent;
            this.chk_DemoInfo_Mark.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chk_DemoInfo_Mark.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chk_DemoInfo_Mark.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.chk_DemoInfo_Mark.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chk_DemoInfo_Mark.Location = new System.Drawing.Point(102, 62);
            this.chk_DemoInfo_Mark.Name = "chk_DemoInfo_Mark";
            this.chk_DemoInfo_Mark.Size = new System.Drawing.Size(97, 17);
            this.chk_DemoInfo_Mark.TabIndex = 6;
            this.chk_DemoInfo_Mark.Text = "Mark this Demo";
            this.chk_DemoInfo_Mark.UseVisualStyleBackColor = false;
            // 
            // chk_DemoInfo_Watched
            // 
            this.chk_DemoInfo_Watched.AutoSize = true;
            this.chk_DemoInfo_Watched.BackColor = System.Drawing.Color.Transparent;
            this.chk_DemoInfo_Watched.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chk_DemoInfo_Watched.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chk_DemoInfo_Watched.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.chk_DemoInfo_Watched.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chk_DemoInfo_Watched.Location = new System.Drawing.Point(9, 62);
            this.chk_DemoInfo_Watched.Name = "chk_DemoInfo_Watched";
            this.chk_DemoInfo_Watched.Size = new System.Drawing.Size(67, 17);
            this.chk_DemoInfo_Watched.TabIndex = 5;
            this.chk_DemoInfo_Watched.Text = "Watched";
            this.chk_DemoInfo_Watched.UseVisualStyleBackColor = false;
            // 
            // lbl_DemoInfo_Name
            // 
            this.lbl_DemoInfo_Name.AutoSize = true;
            this.lbl_DemoInfo_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lbl_DemoInfo_Name.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_DemoInfo_Name.Location = new System.Drawing.Point(6, 21);
            this.lbl_DemoInfo_Name.Name = "lbl_DemoInfo_Name";
            this.lbl_DemoInfo_Name.Size = new System.Drawing.Size(38, 13);
            this.lbl_DemoInfo_Name.TabIndex = 1;
            this.lbl_DemoInfo_Name.Text = "Name:";
            // 
            // txt_DemoInfosName
            // 
            this.txt_DemoInfosName.BackColor = System.Drawing.Color.FloralWhite;
            this.txt_DemoInfosName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_DemoInfosName.Enabled = false;
            this.txt_DemoInfosName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txt_DemoInfosName.Location = new System.Drawing.Point(6, 40);
            this.txt_DemoInfosName.Name = "txt_DemoInfosName";
            this.txt_DemoInfosName.Size = new System.Drawing.Size(205, 20);
            this.txt_DemoInfosName.TabIndex = 0;
            // 
            // tabSearch
            // 
            this.tabSearch.Controls.Add(this.grpResults);
            this.tabSearch.Controls.Add(this.grpAdvSearch);
            this.tabSearch.Controls.Add(this.grpSearch);
            this.tabSearch.Location = new System.Drawing.Point(4, 22);
            this.tabSearch.Name = "tabSearch";
            this.tabSearch.Size = new System.Drawing.Size(319, 440);
            this.tabSearch.TabIndex = 1;
            this.tabSearch.Text = "Search Demos";
            this.tabSearch.UseVisualStyleBackColor = true;
            // 
            // grpResults
            // 
            this.grpResults.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpResults.BackColor = System.Drawing.Color.Transparent;
            this.grpResults.Controls.Add(this.lstBoxResults);
            this.grpResults.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.grpResults.ForeColor = System.Drawing.Color.Black;
            this.grpResults.Location = new System.Drawing.Point(5, 267);
            this.grpResults.Name = "grpResults";
            this.grpResults.Size = new System.Drawing.Size(306, 170);
            this.grpResults.TabIndex = 8;
            this.grpResults.TabStop = false;
            this.grpResults.Text = "Search Results";
            // 
            // lstBoxResults
            // 
            this.lstBoxResults.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lstBoxResults.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lstBoxResults.FormattingEnabled = true;
            this.lstBoxResults.Location = new System.Drawing.Point(6, 19);
            this.lstBoxResults.Name = "lstBoxResults";
            this.lstBoxResults.Size = new System.Drawing.Size(294, 147);
            this.lstBoxResults.TabIndex = 7;
            // 
            // grpAdvSearch
            // 
            this.grpAdvSearch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpAdvSearch.BackColor = System.Drawing.Color.Transparent;
            this.grpAdvSearch.Controls.Add(this.chkAdvSearchAll);
            this.grpAdvSearch.Controls.Add(this.chkAdvSearchRecorded);
            this.grpAdvSearch.Controls.Add(this.chkAdvSearchWatched);
            this.grpAdvSearch.Controls.Add(this.chkAdvSearchMarked);
            this.grpAdvSearch.Controls.Add(this.btnAdvSearch);
            this.grpAdvSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.grpAdvSearch.ForeColor = System.Drawing.Color.Black;
            this.grpAdvSearch.Location = new System.Drawing.Point(5, 5);
            this.grpAdvSearch.Name = "grpAdvSearch";
            this.grpAdvSearch.Size = new System.Drawing.Size(306, 125);
            this.grpAdvSearch.TabIndex = 5;
            this.grpAdvSearch.TabStop = false;
            this.grpAdvSearch.Text = "Search the Database";
            // 
            // chkAdvSearchAll
            // 
            this.chkAdvSearchAll.AutoSize = true;
            this.chkAdvSearchAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkAdvSearchAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.chkAdvSearchAll.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkAdvSearchAll.Location = new System.Drawing.Point(6, 84);
            this.chkAdvSearchAll.Name = "chkAdvSearchAll";
            this.chkAdvSearchAll.Size = new System.Drawing.Size(166, 17);
            this.chkAdvSearchAll.TabIndex = 4;
            this.chkAdvSearchAll.Text = "List all Demos in the Database";
            this.chkAdvSearchAll.UseVisualStyleBackColor = true;
            // 
            // chkAdvSearchRecorded
            // 
            this.chkAdvSearchRecorded.AutoSize = true;
            this.chkAdvSearchRecorded.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkAdvSearchRecorded.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.chkAdvSearchRecorded.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkAdvSearchRecorded.Location = new System.Drawing.Point(6, 41);
            this.chkAdvSearchRecorded.Name = "chkAdvSearchRecorded";
            this.chkAdvSearchRecorded.Size = new System.Drawing.Size(138, 17);
            this.chkAdvSearchRecorded.TabIndex = 3;
            this.chkAdvSearchRecorded.Text = "List all Recorded Demos";
            this.chkAdvSearchRecorded.UseVisualStyleBackColor = true;
            // 
            // chkAdvSearchWatched
            // 
            this.chkAdvSearchWatched.AutoSize = true;
            this.chkAdvSearchWatched.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkAdvSearchWatched.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.chkAdvSearchWatched.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkAdvSearchWatched.Location = new System.Drawing.Point(6, 62);
            this.chkAdvSearchWatched.Name = "chkAdvSearchWatched";
            this.chkAdvSearchWatched.Size = new System.Drawing.Size(135, 17);
            this.chkAdvSearchWatched.TabIndex = 2;
            this.chkAdvSearchWatched.Text = "List all Watched Demos";
            this.chkAdvSearchWatched.UseVisualStyleBackColor = true;
            // 
            // chkAdvSearchMarked
            // 
            this.chkAdvSearchMarked.AutoSize = true;
            this.chkAdvSearchMarked.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkAdvSearchMarked.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.chkAdvSearchMarked.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkAdvSearchMarked.Location = new System.Drawing.Point(6, 19);
            this.chkAdvSearchMarked.Name = "chkAdvSearchMarked";
            this.chkAdvSearchMarked.Size = new System.Drawing.Size(127, 17);
            this.chkAdvSearchMarked.TabIndex = 1;
            this.chkAdvSearchMarked.Text = "List all Marked Demos";
            this.chkAdvSearchMarked.UseVisualStyleBackColor = true;
            // 
            // btnAdvSearch
            // 
            this.btnAdvSearch.BackColor = System.Drawing.Color.Transparent;
            this.btnAdvSearch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAdvSearch.FlatAppearance.BorderSize = 0;
            this.btnAdvSearch.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.btnAdvSearch.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnAdvSearch.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnAdvSearch.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnAdvSearch.Location = new System.Drawing.Point(217, 79);
            this.btnAdvSearch.Name = "btnAdvSearch";
            this.btnAdvSearch.Size = new System.Drawing.Size(71, 22);
            this.btnAdvSearch.TabIndex = 0;
            this.btnAdvSearch.Text = "Search";
            this.btnAdvSearch.UseVisualStyleBackColor = false;
            // 
            // grpSearch
            // 
            this.grpSearch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpSearch.BackColor = System.Drawing.Color.Transparent;
            this.grpSearch.Controls.Add(this.radioSearchDb);
            this.grpSearch.Controls.Add(this.lblSearchDesc);
            this.grpSearch.Controls.Add(this.lblSearchName);
            this.grpSearch.Controls.Add(this.txtSearchName);
            this.grpSearch.Controls.Add(this.btnSearch);
            this.grpSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.grpSearch.ForeColor = System.Drawing.Color.Black;
            this.grpSearch.Location = new System.Drawing.Point(5, 136);
            this.grpSearch.Name = "grpSearch";
            this.grpSearch.Size = new System.Drawing.Size(306, 125);
            this.grpSearch.TabIndex = 6;
            this.grpSearch.TabStop = false;
            this.grpSearch.Text = "Search a Demo by Name";
            // 
            // radioSearchDb
            // 
            this.radioSearchDb.AutoSize = true;
            this.radioSearchDb.Checked = true;
            this.radioSearchDb.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.radioSearchDb.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.radioSearchDb.Location = new System.Drawing.Point(18, 78);
            this.radioSearchDb.Name = "radioSearchDb";
            this.radioSearchDb.Size = new System.Drawing.Size(126, 17);
            this.radioSearchDb.TabIndex = 5;
            this.radioSearchDb.TabStop = true;
            this.radioSearchDb.Text = "Search the Database";
            this.radioSearchDb.UseVisualStyleBackColor = true;
            // 
            // lblSearchDesc
            // 
            this.lblSearchDesc.AutoSize = true;
            this.lblSearchDesc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblSearchDesc.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSearchDesc.Location = new System.Drawing.Point(15, 36);
            this.lblSearchDesc.Name = "lblSearchDesc";
            this.lblSearchDesc.Size = new System.Drawing.Size(253, 13);
            this.lblSearchDesc.TabIndex = 3;
            this.lblSearchDesc.Text = "The Demo Name must be at least 4 characters long.";
            // 
            // lblSearchName
            // 
            this.lblSearchName.AutoSize = true;
            this.lblSearchName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSearchName.Location = new System.Drawing.Point(15, 21);
            this.lblSearchName.Name = "lblSearchName";
            this.lblSearchName.Size = new System.Drawing.Size(79, 13);
            this.lblSearchName.TabIndex = 2;
            this.lblSearchName.Text = "Demo Name:";
            // 
            // txtSearchName
            // 
            this.txtSearchName.BackColor = System.Drawing.Color.FloralWhite;
            this.txtSearchName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSearchName.Location = new System.Drawing.Point(18, 52);
            this.txtSearchName.Name = "txtSearchName";
            this.txtSearchName.Size = new System.Drawing.Size(270, 20);
            this.txtSearchName.TabIndex = 1;
            // 
            // btnSearch
            // 
            this.btnSearch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSearch.FlatAppearance.BorderSize = 0;
            this.btnSearch.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.btnSearch.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnSearch.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnSearch.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnSearch.Location = new System.Drawing.Point(217, 78);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(71, 22);
            this.btnSearch.TabIndex = 0;
            this.btnSearch.Text = "Search";
            this.btnSearch.UseVisualStyleBackColor = true;
            // 
            // splitter2
            // 
            this.splitter2.Dock = System.Windows.Forms.DockStyle.Right;
            this.splitter2.Location = new System.Drawing.Point(567, 49);
            this.splitter2.Name = "splitter2";
            this.splitter2.Size = new System.Drawing.Size(4, 466);
            this.splitter2.TabIndex = 8;
            this.splitter2.TabStop = false;
            // 
            // demoListView
            // 
            this.demoListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader6,
            this.columnHeader5});
            this.demoListView.ContextMenuStrip = this.demoListContextMenu;
            this.demoListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.demoListView.FullRowSelect = true;
            this.demoListView.Location = new System.Drawing.Point(172, 49);
            this.demoListView.Name = "demoListView";
            this.demoListView.Size = new System.Drawing.Size(395, 466);
            this.demoListView.StateImageList = demoImages;
            this.demoListView.TabIndex = 9;
            this.demoListView.UseCompatibleStateImageBehavior = false;
            this.demoListView.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "";
            this.columnHeader1.Width = 30;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Name";
            this.columnHeader2.Width = 300;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Kills";
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Kill Type";
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Map Name";
            this.columnHeader6.Width = 100;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Description";
            this.columnHeader5.Width = 500;
            // 
            // demoListContextMenu
            // 
            this.demoListContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addToExportListItem,
            this.removeFromExportListToolStripMenuItem,
            this.showExportListItem});
            this.demoListContextMenu.Name = "demoListContextMenu";
            this.demoListContextMenu.Size = new System.Drawing.Size(204, 70);
            // 
            // addToExportListItem
            // 
            this.addToExportListItem.Name = "addToExportListItem";
            this.addToExportListItem.Size = new System.Drawing.Size(203, 22);
            this.addToExportListItem.Text = "Add to Export List";
            // 
            // removeFromExportListToolStripMenuItem
            // 
            this.removeFromExportListToolStripMenuItem.Name = "removeFromExportListToolStripMenuItem";
            this.removeFromExportListToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.removeFromExportListToolStripMenuItem.Text = "Remove from Export List";
            // 
            // showExportListItem
            // 
            this.showExportListItem.Name = "showExportListItem";
            this.showExportListItem.Size = new System.Drawing.Size(203, 22);
            this.showExportListItem.Text = "Show Export List";
            // 
            // demoImages
            // 
            demoImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("demoImages.ImageStream")));
            demoImages.TransparentColor = System.Drawing.Color.SteelBlue;
            demoImages.Images.SetKeyName(0, "ico_info.gif");
            demoImages.Images.SetKeyName(1, "NewLayerIcon2.png");
            demoImages.Images.SetKeyName(2, "NewLayerIcon.png");
            demoImages.Images.SetKeyName(3, "RecentChanges_icon.png");
            demoImages.Images.SetKeyName(4, "ico_warn.gif");
            demoImages.Images.SetKeyName(5, "ico_notice.gif");
            // 
            // MainFrame
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(898, 537);
            this.Controls.Add(this.demoListView);
            this.Controls.Add(this.splitter2);
            this.Controls.Add(this.pnlDemoInfo);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.tvFolders);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MinimumSize = new System.Drawing.Size(906, 571);
            this.Name = "MainFrame";
            this.Text = "Title";
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.pnlDemoInfo.ResumeLayout(false);
            this.tabDemoInfoControl.ResumeLayout(false);
            this.tabDemoInfo.ResumeLayout(false);
            this.grp_demoInfoFrag.ResumeLayout(false);
            this.grp_demoInfoFrag.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFragCount)).EndInit();
            this.grpb_DemoInfosName.ResumeLayout(false);
            this.grpb_DemoInfosName.PerformLayout();
            this.tabSearch.ResumeLayout(false);
            this.grpResults.ResumeLayout(false);
            this.grpAdvSearch.ResumeLayout(false);
            this.grpAdvSearch.PerformLayout();
            this.grpSearch.ResumeLayout(false);
            this.grpSearch.PerformLayout();
            this.demoListContextMenu.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.StatusStrip statusStrip1;
        public System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        public System.Windows.Forms.ToolStripMenuItem quitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem settingsToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem programSettingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripLabel lblDemoListPath;
        public System.Windows.Forms.ToolStripTextBox txtDemoListPath;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.Panel pnlDemoInfo;
        private System.Windows.Forms.Splitter splitter2;
        public System.Windows.Forms.ListView demoListView;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        public System.Windows.Forms.TreeView tvFolders;
        private System.Windows.Forms.ImageList folderIcons;
        private System.Windows.Forms.ImageList starsImageList;
        private System.Windows.Forms.Label lbl_DemoInfos_Rating;
        private System.Windows.Forms.Label lbl_DemoInfo_Name;
        private System.Windows.Forms.GroupBox grp_demoInfoFrag;
        private System.Windows.Forms.Label lbl_DemoInfos_start;
        private System.Windows.Forms.Label lbl_DemoInfos_stop;
        private System.Windows.Forms.Label lbl_DemoInfos2;
        private System.Windows.Forms.Label lbl_DemoInfos1;
        public System.Windows.Forms.TextBox txtFragInfo;
        public System.Windows.Forms.TextBox txtStart1;
        public System.Windows.Forms.TextBox txtStart2;
        public System.Windows.Forms.TextBox txtEnd2;
        public System.Windows.Forms.TextBox txtEnd1;
        public System.Windows.Forms.TabPage tabDemoInfo;
        public System.Windows.Forms.GroupBox grpb_DemoInfosName;
        public System.Windows.Forms.RadioButton radioRating5;
        public System.Windows.Forms.RadioButton radioRating4;
        public System.Windows.Forms.RadioButton radioRating3;
        public System.Windows.Forms.RadioButton radioRating2;
        public System.Windows.Forms.RadioButton radioRating1;
        public System.Windows.Forms.CheckBox chkDemoInfos_rename;
        public System.Windows.Forms.CheckBox chk_DemoInfo_rec;
        public System.Windows.Forms.CheckBox chk_DemoInfo_Mark;
        public System.Windows.Forms.CheckBox chk_DemoInfo_Watched;
        public System.Windows.Forms.TextBox txt_DemoInfosName;
        public System.Windows.Forms.Button btnPlayDemo;
        public System.Windows.Forms.Button btnSaveDemo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblFragCount;
        public System.Windows.Forms.NumericUpDown cmbFragCount;
        public System.Windows.Forms.ComboBox cmbFragType;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.Label lblMapName;
        public System.Windows.Forms.ComboBox cmbMapName;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        public System.Windows.Forms.ToolStripLabel toolStripDemoCount;
        private System.Windows.Forms.ContextMenuStrip demoListContextMenu;
        public System.Windows.Forms.ToolStripMenuItem addToExportListItem;
        public System.Windows.Forms.ToolStripMenuItem showExportListItem;
        public System.Windows.Forms.ToolStripLabel toolStripBackupDemoCount;
        public System.Windows.Forms.ToolStripMenuItem removeFromExportListToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem importExportMenuItem;
        public System.Windows.Forms.ToolStripMenuItem importToolStripMenuItem;
        private System.Windows.Forms.TabPage tabSearch;
        private System.Windows.Forms.GroupBox grpAdvSearch;
        private System.Windows.Forms.GroupBox grpSearch;
        private System.Windows.Forms.Label lblSearchDesc;
        private System.Windows.Forms.Label lblSearchName;
        private System.Windows.Forms.GroupBox grpResults;
        public System.Windows.Forms.CheckBox chkAdvSearchAll;
        public System.Windows.Forms.CheckBox chkAdvSearchRecorded;
        public System.Windows.Forms.CheckBox chkAdvSearchWatched;
        public System.Windows.Forms.CheckBox chkAdvSearchMarked;
        public System.Windows.Forms.Button btnAdvSearch;
        public System.Windows.Forms.RadioButton radioSearchDb;
        public System.Windows.Forms.TextBox txtSearchName;
        public System.Windows.Forms.Button btnSearch;
        public System.Windows.Forms.ListBox lstBoxResults;
        public System.Windows.Forms.TabControl tabDemoInfoControl;
        public System.Windows.Forms.ToolStripMenuItem updateToolStripMenuItem;
        public System.Windows.Forms.Button btnDelete;
    }
}
