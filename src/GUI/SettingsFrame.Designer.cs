namespace MediaManager.GUI
{
    partial class SettingsFrame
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
            this.btnOk = new System.Windows.Forms.Button();
            this.btnSearch = new System.Windows.Forms.Button();
            this.cmbGames = new System.Windows.Forms.ComboBox();
            this.lblGame = new System.Windows.Forms.Label();
            this.grpGame = new System.Windows.Forms.GroupBox();
            this.grpMod = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbModList = new System.Windows.Forms.ComboBox();
            this.grpDir = new System.Windows.Forms.GroupBox();
            this.lblGamePath = new System.Windows.Forms.Label();
            this.lblGameBinaryValue = new System.Windows.Forms.Label();
            this.lblDirectory = new System.Windows.Forms.Label();
            this.grpSeveral = new System.Windows.Forms.GroupBox();
            this.infoCvar = new System.Windows.Forms.Label();
            this.infoType = new System.Windows.Forms.Label();
            this.infoMap = new System.Windows.Forms.Label();
            this.lblMapName = new System.Windows.Forms.Label();
            this.txtMapName = new System.Windows.Forms.TextBox();
            this.lblAddFragTypes = new System.Windows.Forms.Label();
            this.txtAddFragTypes = new System.Windows.Forms.TextBox();
            this.lblStartCmd = new System.Windows.Forms.Label();
            this.txtAddStartCmd = new System.Windows.Forms.TextBox();
            this.chkUpdate = new System.Windows.Forms.CheckBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.grpQuakeWars = new System.Windows.Forms.GroupBox();
            this.lblQwDemoDir = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblQwDemoDirname = new System.Windows.Forms.Label();
            this.lblQwSearchBtn = new System.Windows.Forms.Button();
            this.grpGame.SuspendLayout();
            this.grpMod.SuspendLayout();
            this.grpDir.SuspendLayout();
            this.grpSeveral.SuspendLayout();
            this.grpQuakeWars.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOk
            // 
            this.btnOk.Enabled = false;
            this.btnOk.Location = new System.Drawing.Point(442, 404);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "Save";
            this.btnOk.UseVisualStyleBackColor = true;
            // 
            // btnSearch
            // 
            this.btnSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSearch.Location = new System.Drawing.Point(165, 66);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(54, 23);
            this.btnSearch.TabIndex = 1;
            this.btnSearch.Text = "Search";
            this.btnSearch.UseVisualStyleBackColor = true;
            // 
            // cmbGames
            // 
            this.cmbGames.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGames.FormattingEnabled = true;
            this.cmbGames.Items.AddRange(new object[] {
            "Wolfenstein - Enemy Territory",
            "Return to Castle Wolfenstein",
            "Enemy Territory Quake Wars",
            "Quake 3",
            "Quake 4",
            "Call of Duty 2",
            "Call of Duty",
            "Warsow"});
            this.cmbGames.Location = new System.Drawing.Point(20, 46);
            this.cmbGames.Name = "cmbGames";
            this.cmbGames.Size = new System.Drawing.Size(159, 21);
            this.cmbGames.TabIndex = 2;
            // 
            // lblGame
            // 
            this.lblGame.AutoSize = true;
            this.lblGame.Location = new System.Drawing.Point(17, 26);
            this.lblGame.Name = "lblGame";
            this.lblGame.Size = new System.Drawing.Size(134, 13);
            this.lblGame.TabIndex = 3;
            this.lblGame.Text = "Please choose your Game:";
            // 
            // grpGame
            // 
            this.grpGame.Controls.Add(this.lblGame);
            this.grpGame.Controls.Add(this.cmbGames);
            this.grpGame.Location = new System.Drawing.Point(298, 12);
            this.grpGame.Name = "grpGame";
            this.grpGame.Size = new System.Drawing.Size(225, 93);
            this.grpGame.TabIndex = 4;
            this.grpGame.TabStop = false;
            this.grpGame.Text = "Game Settings";
            // 
            // grpMod
            // 
            this.grpMod.Controls.Add(this.label1);
            this.grpMod.Controls.Add(this.cmbModList);
            this.grpMod.Enabled = false;
            this.grpMod.Location = new System.Drawing.Point(298, 320);
            this.grpMod.Name = "grpMod";
            this.grpMod.Size = new System.Drawing.Size(225, 78);
            this.grpMod.TabIndex = 5;
            this.grpMod.TabStop = false;
            this.grpMod.Text = "Game Mod";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(17, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(134, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Please choose your Game:";
            // 
            // cmbModList
            // 
            this.cmbModList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbModList.FormattingEnabled = true;
            this.cmbModList.Location = new System.Drawing.Point(20, 46);
            this.cmbModList.Name = "cmbModList";
            this.cmbModList.Size = new System.Drawing.Size(159, 21);
            this.cmbModList.TabIndex = 2;
            // 
            // grpDir
            // 
            this.grpDir.Controls.Add(this.lblGamePath);
            this.grpDir.Controls.Add(this.lblGameBinaryValue);
            this.grpDir.Controls.Add(this.lblDirectory);
            this.grpDir.Controls.Add(this.btnSearch);
            this.grpDir.Enabled = false;
            this.grpDir.Location = new System.Drawing.Point(298, 119);
            this.grpDir.Name = "grpDir";
            this.grpDir.Size = new System.Drawing.Size(225, 93);
            this.grpDir.TabIndex = 5;
            this.grpDir.TabStop = false;
            this.grpDir.Text = "Game Path";
            // 
            // lblGamePath
            // 
            this.lblGamePath.AutoSize = true;
            this.lblGamePath.BackColor = System.Drawing.SystemColors.Control;
            this.lblGamePath.ForeColor = System.Drawing.Color.Red;
            this.lblGamePath.Location = new System.Drawing.Point(18, 47);
            this.lblGamePath.Name = "lblGamePath";
            this.lblGamePath.Size = new System.Drawing.Size(33, 13);
            this.lblGamePath.TabIndex = 7;
            this.lblGamePath.Text = "None";
            // 
            // lblGameBinaryValue
            // 
            this.lblGameBinaryValue.AutoSize = true;
            this.lblGameBinaryValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGameBinaryValue.Location = new System.Drawing.Point(173, 26);
            this.lblGameBinaryValue.Name = "lblGameBinaryValue";
            this.lblGameBinaryValue.Size = new System.Drawing.Size(0, 13);
            this.lblGameBinaryValue.TabIndex = 6;
            // 
            // lblDirectory
            // 
            this.lblDirectory.AutoSize = true;
            this.lblDirectory.Location = new System.Drawing.Point(17, 26);
            this.lblDirectory.Name = "lblDirectory";
            this.lblDirectory.Size = new System.Drawing.Size(161, 13);
            this.lblDirectory.TabIndex = 3;
            this.lblDirectory.Text = "Please look for the Game Binary:";
            // 
            // grpSeveral
            // 
            this.grpSeveral.Controls.Add(this.infoCvar);
            this.grpSeveral.Controls.Add(this.infoType);
            this.grpSeveral.Controls.Add(this.infoMap);
            this.grpSeveral.Controls.Add(this.lblMapName);
            this.grpSeveral.Controls.Add(this.txtMapName);
            this.grpSeveral.Controls.Add(this.lblAddFragTypes);
            this.grpSeveral.Controls.Add(this.txtAddFragTypes);
            this.grpSeveral.Controls.Add(this.lblStartCmd);
            this.grpSeveral.Controls.Add(this.txtAddStartCmd);
            this.grpSeveral.Controls.Add(this.chkUpdate);
            this.grpSeveral.Location = new System.Drawing.Point(23, 12);
            this.grpSeveral.Name = "grpSeveral";
            this.grpSeveral.Size = new System.Drawing.Size(248, 415);
            this.grpSeveral.TabIndex = 6;
            this.grpSeveral.TabStop = false;
            this.grpSeveral.Text = "Program Settings";
            // 
            // infoCvar
            // 
            this.infoCvar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.infoCvar.Image = global::MediaManager.Properties.Resources.ico_info;
            this.infoCvar.Location = new System.Drawing.Point(214, 296);
            this.infoCvar.Name = "infoCvar";
            this.infoCvar.Size = new System.Drawing.Size(16, 16);
            this.infoCvar.TabIndex = 11;
            this.toolTip1.SetToolTip(this.infoCvar, "Some additional start info can be placed here! e.g: +exec mycfg");
            // 
            // infoType
            // 
            this.infoType.Cursor = System.Windows.Forms.Cursors.Hand;
            this.infoType.Image = global::MediaManager.Properties.Resources.ico_info;
            this.infoType.Location = new System.Drawing.Point(214, 177);
            this.infoType.Name = "infoType";
            this.infoType.Size = new System.Drawing.Size(16, 16);
            this.infoType.TabIndex = 10;
            this.toolTip1.SetToolTip(this.infoType, "Only one Frag Type per Line! e.g: Nade Frag");
            // 
            // infoMap
            // 
            this.infoMap.Cursor = System.Windows.Forms.Cursors.Hand;
            this.infoMap.Image = global::MediaManager.Properties.Resources.ico_info;
            this.infoMap.Location = new System.Drawing.Point(214, 58);
            this.infoMap.Name = "infoMap";
            this.infoMap.Size = new System.Drawing.Size(16, 16);
            this.infoMap.TabIndex = 9;
            this.toolTip1.SetToolTip(this.infoMap, "Only one map per Line");
            // 
            // lblMapName
            // 
            this.lblMapName.AutoSize = true;
            this.lblMapName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMapName.Location = new System.Drawing.Point(17, 61);
            this.lblMapName.Name = "lblMapName";
            this.lblMapName.Size = new System.Drawing.Size(77, 13);
            this.lblMapName.TabIndex = 8;
            this.lblMapName.Text = "Map Names:";
            // 
            // txtMapName
            // 
            this.txtMapName.Location = new System.Drawing.Point(17, 77);
            this.txtMapName.MaximumSize = new System.Drawing.Size(213, 87);
            this.txtMapName.MinimumSize = new System.Drawing.Size(213, 87);
            this.txtMapName.Multiline = true;
            this.txtMapName.Name = "txtMapName";
            this.txtMapName.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtMapName.Size = new System.Drawing.Size(213, 87);
            this.txtMapName.TabIndex = 7;
            // 
            // lblAddFragTypes
            // 
            this.lblAddFragTypes.AutoSize = true;
            this.lblAddFragTypes.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAddFragTypes.Location = new System.Drawing.Point(17, 180);
            this.lblAddFragTypes.Name = "lblAddFragTypes";
            this.lblAddFragTypes.Size = new System.Drawing.Size(74, 13);
            this.lblAddFragTypes.TabIndex = 6;
            this.lblAddFragTypes.Text = "Frag Types:";
            // 
            // txtAddFragTypes
            // 
            this.txtAddFragTypes.Location = new System.Drawing.Point(17, 196);
            this.txtAddFragTypes.Multiline = true;
            this.txtAddFragTypes.Name = "txtAddFragTypes";
            this.txtAddFragTypes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtAddFragTypes.Size = new System.Drawing.Size(213, 87);
            this.txtAddFragTypes.TabIndex = 5;
            // 
            // lblStartCmd
            // 
            this.lblStartCmd.AutoSize = true;
            this.lblStartCmd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStartCmd.Location = new System.Drawing.Point(17, 299);
            this.lblStartCmd.Name = "lblStartCmd";
            this.lblStartCmd.Size = new System.Drawing.Size(133, 13);
            this.lblStartCmd.TabIndex = 4;
            this.lblStartCmd.Text = "Additional Start cvars:";
            // 
            // txtAddStartCmd
            // 
            this.txtAddStartCmd.Location = new System.Drawing.Point(17, 315);
            this.txtAddStartCmd.Multiline = true;
            this.txtAddStartCmd.Name = "txtAddStartCmd";
            this.txtAddStartCmd.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtAddStartCmd.Size = new System.Drawing.Size(213, 87);
            this.txtAddStartCmd.TabIndex = 3;
            // 
            // chkUpdate
            // 
            this.chkUpdate.AutoSize = true;
            this.chkUpdate.Location = new System.Drawing.Point(17, 26);
            this.chkUpdate.Name = "chkUpdate";
            this.chkUpdate.Size = new System.Drawing.Size(165, 17);
            this.chkUpdate.TabIndex = 0;
            this.chkUpdate.Text = "Check for Updates on startup";
            this.chkUpdate.UseVisualStyleBackColor = true;
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.toolTip1.ToolTipTitle = "Quick Help:";
            // 
            // grpQuakeWars
            // 
            this.grpQuakeWars.Controls.Add(this.lblQwDemoDir);
            this.grpQuakeWars.Controls.Add(this.label3);
            this.grpQuakeWars.Controls.Add(this.lblQwDemoDirname);
            this.grpQuakeWars.Controls.Add(this.lblQwSearchBtn);
            this.grpQuakeWars.Enabled = false;
            this.grpQuakeWars.Location = new System.Drawing.Point(298, 219);
            this.grpQuakeWars.Name = "grpQuakeWars";
            this.grpQuakeWars.Size = new System.Drawing.Size(225, 93);
            this.grpQuakeWars.TabIndex = 7;
            this.grpQuakeWars.TabStop = false;
            this.grpQuakeWars.Text = "Quake Wars";
            // 
            // lblQwDemoDir
            // 
            this.lblQwDemoDir.AutoSize = true;
            this.lblQwDemoDir.BackColor = System.Drawing.SystemColors.Control;
            this.lblQwDemoDir.ForeColor = System.Drawing.Color.Red;
            this.lblQwDemoDir.Location = new System.Drawing.Point(18, 47);
            this.lblQwDemoDir.Name = "lblQwDemoDir";
            this.lblQwDemoDir.Size = new System.Drawing.Size(33, 13);
            this.lblQwDemoDir.TabIndex = 7;
            this.lblQwDemoDir.Text = "None";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(173, 26);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(0, 13);
            this.label3.TabIndex = 6;
            // 
            // lblQwDemoDirname
            // 
            this.lblQwDemoDirname.AutoSize = true;
            this.lblQwDemoDirname.Location = new System.Drawing.Point(17, 26);
            this.lblQwDemoDirname.Name = "lblQwDemoDirname";
            this.lblQwDemoDirname.Size = new System.Drawing.Size(147, 13);
            this.lblQwDemoDirname.TabIndex = 3;
            this.lblQwDemoDirname.Text = "Please enter your fs_userpath";
            // 
            // lblQwSearchBtn
            // 
            this.lblQwSearchBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblQwSearchBtn.Location = new System.Drawing.Point(165, 66);
            this.lblQwSearchBtn.Name = "lblQwSearchBtn";
            this.lblQwSearchBtn.Size = new System.Drawing.Size(54, 23);
            this.lblQwSearchBtn.TabIndex = 1;
            this.lblQwSearchBtn.Text = "Search";
            this.lblQwSearchBtn.UseVisualStyleBackColor = true;
            // 
            // SettingsFrame
            // 
            this.ClientSize = new System.Drawing.Size(547, 439);
            this.Controls.Add(this.grpQuakeWars);
            this.Controls.Add(this.grpSeveral);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.grpDir);
            this.Controls.Add(this.grpMod);
            this.Controls.Add(this.grpGame);
            this.MaximumSize = new System.Drawing.Size(563, 475);
            this.MinimumSize = new System.Drawing.Size(563, 475);
            this.Name = "SettingsFrame";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Settings";
            this.TopMost = true;
            this.grpGame.ResumeLayout(false);
            this.grpGame.PerformLayout();
            this.grpMod.ResumeLayout(false);
            this.grpMod.PerformLayout();
            this.grpDir.ResumeLayout(false);
            this.grpDir.PerformLayout();
            this.grpSeveral.ResumeLayout(false);
            this.grpSeveral.PerformLayout();
            this.grpQuakeWars.ResumeLayout(false);
            this.grpQuakeWars.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        public System.Windows.Forms.Button btnOk;
        public System.Windows.Forms.Button btnSearch;
        public System.Windows.Forms.ComboBox cmbGames;
        private System.Windows.Forms.Label lblGame;
        private System.Windows.Forms.GroupBox grpGame;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.ComboBox cmbModList;
        private System.Windows.Forms.Label lblDirectory;
        private System.Windows.Forms.Label lblGameBinaryValue;
        public System.Windows.Forms.GroupBox grpMod;
        public System.Windows.Forms.GroupBox grpDir;
        public System.Windows.Forms.Label lblGamePath;
        private System.Windows.Forms.GroupBox grpSeveral;
        private System.Windows.Forms.Label lblStartCmd;
        public System.Windows.Forms.CheckBox chkUpdate;
        public System.Windows.Forms.TextBox txtAddStartCmd;
        private System.Windows.Forms.Label lblAddFragTypes;
        public System.Windows.Forms.TextBox txtAddFragTypes;
        private System.Windows.Forms.Label lblMapName;
        public System.Windows.Forms.TextBox txtMapName;
        public System.Windows.Forms.Label infoMap;
        public System.Windows.Forms.Label infoCvar;
        public System.Windows.Forms.Label infoType;
        private System.Windows.Forms.ToolTip toolTip1;
        public System.Windows.Forms.GroupBox grpQuakeWars;
        public System.Windows.Forms.Label lblQwDemoDir;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblQwDemoDirname;
        public System.Windows.Forms.Button lblQwSearchBtn;
    }
}
