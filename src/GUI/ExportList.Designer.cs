namespace MediaManager.GUI
{
    partial class ExportList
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
            this.demoListView = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.exportListContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.removeFromExportListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnExport = new System.Windows.Forms.Button();
            this.btnAbort = new System.Windows.Forms.Button();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.lblStatus = new System.Windows.Forms.Label();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.exportListContextMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // demoListView
            // 
            this.demoListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6});
            this.demoListView.ContextMenuStrip = this.exportListContextMenu;
            this.demoListView.FullRowSelect = true;
            this.demoListView.Location = new System.Drawing.Point(12, 12);
            this.demoListView.Name = "demoListView";
            this.demoListView.Size = new System.Drawing.Size(610, 300);
            this.demoListView.TabIndex = 0;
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
            this.columnHeader2.Width = 200;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Kills";
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Kill Type";
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Map Name";
            this.columnHeader5.Width = 100;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Path";
            this.columnHeader6.Width = 150;
            // 
            // exportListContextMenu
            // 
            this.exportListContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.removeFromExportListToolStripMenuItem});
            this.exportListContextMenu.Name = "exportListContextMenu";
            this.exportListContextMenu.Size = new System.Drawing.Size(204, 26);
            // 
            // removeFromExportListToolStripMenuItem
            // 
            this.removeFromExportListToolStripMenuItem.Name = "removeFromExportListToolStripMenuItem";
            this.removeFromExportListToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.removeFromExportListToolStripMenuItem.Text = "Remove from Export List";
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(466, 350);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(75, 23);
            this.btnExport.TabIndex = 1;
            this.btnExport.Text = "Export";
            this.btnExport.UseVisualStyleBackColor = true;
            // 
            // btnAbort
            // 
            this.btnAbort.Location = new System.Drawing.Point(547, 350);
            this.btnAbort.Name = "btnAbort";
            this.btnAbort.Size = new System.Drawing.Size(75, 23);
            this.btnAbort.TabIndex = 2;
            this.btnAbort.Text = "Abort";
            this.btnAbort.UseVisualStyleBackColor = true;
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(12, 350);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(440, 23);
            this.progressBar.TabIndex = 3;
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Location = new System.Drawing.Point(12, 325);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(0, 13);
            this.lblStatus.TabIndex = 4;
            // 
            // ExportList
            // 
            this.ClientSize = new System.Drawing.Size(634, 385);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.btnAbort);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.demoListView);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "ExportList";
            this.ShowIcon = false;
            this.Text = "Export List";
            this.exportListContextMenu.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        public System.Windows.Forms.ListView demoListView;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ContextMenuStrip exportListContextMenu;
        public System.Windows.Forms.ToolStripMenuItem removeFromExportListToolStripMenuItem;
        public System.Windows.Forms.Button btnExport;
        public System.Windows.Forms.Button btnAbort;
        public System.Windows.Forms.ProgressBar progressBar;
        public System.Windows.Forms.Label lblStatus;
        public System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
    }
}
