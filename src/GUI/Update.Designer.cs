namespace MediaManager.GUI
{
    partial class Update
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
            this.lblUpdateMyVersion = new System.Windows.Forms.Label();
            this.lblUpdateMyVersionVal = new System.Windows.Forms.Label();
            this.lblUpdateCurrentVersion = new System.Windows.Forms.Label();
            this.lblUpdateCurrentVersionVal = new System.Windows.Forms.Label();
            this.lblUpdateStatus = new System.Windows.Forms.Label();
            this.richUpdateInfo = new System.Windows.Forms.RichTextBox();
            this.updateBar = new System.Windows.Forms.ProgressBar();
            this.lblUpdating = new System.Windows.Forms.Label();
            this.btnSearchUpdate = new System.Windows.Forms.Button();
            this.btnDoUpdate = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblUpdateMyVersion
            // 
            this.lblUpdateMyVersion.AutoSize = true;
            this.lblUpdateMyVersion.Location = new System.Drawing.Point(12, 15);
            this.lblUpdateMyVersion.Name = "lblUpdateMyVersion";
            this.lblUpdateMyVersion.Size = new System.Drawing.Size(70, 13);
            this.lblUpdateMyVersion.TabIndex = 0;
            this.lblUpdateMyVersion.Text = "Your Version:";
            // 
            // lblUpdateMyVersionVal
            // 
            this.lblUpdateMyVersionVal.AutoSize = true;
            this.lblUpdateMyVersionVal.Location = new System.Drawing.Point(130, 15);
            this.lblUpdateMyVersionVal.Name = "lblUpdateMyVersionVal";
            this.lblUpdateMyVersionVal.Size = new System.Drawing.Size(0, 13);
            this.lblUpdateMyVersionVal.TabIndex = 1;
            // 
            // lblUpdateCurrentVersion
            // 
            this.lblUpdateCurrentVersion.AutoSize = true;
            this.lblUpdateCurrentVersion.Location = new System.Drawing.Point(12, 35);
            this.lblUpdateCurrentVersion.Name = "lblUpdateCurrentVersion";
            this.lblUpdateCurrentVersion.Size = new System.Drawing.Size(85, 13);
            this.lblUpdateCurrentVersion.TabIndex = 2;
            this.lblUpdateCurrentVersion.Text = "Current Version:";
            // 
            // lblUpdateCurrentVersionVal
            // 
            this.lblUpdateCurrentVersionVal.AutoSize = true;
            this.lblUpdateCurrentVersionVal.Location = new System.Drawing.Point(130, 35);
            this.lblUpdateCurrentVersionVal.Name = "lblUpdateCurrentVersionVal";
            this.lblUpdateCurrentVersionVal.Size = new System.Drawing.Size(0, 13);
            this.lblUpdateCurrentVersionVal.TabIndex = 3;
            // 
            // lblUpdateStatus
            // 
            this.lblUpdateStatus.Location = new System.Drawing.Point(12, 60);
            this.lblUpdateStatus.Name = "lblUpdateStatus";
            this.lblUpdateStatus.Size = new System.Drawing.Size(420, 30);
            this.lblUpdateStatus.TabIndex = 4;
            // 
            // richUpdateInfo
            // 
            this.richUpdateInfo.Location = new System.Drawing.Point(12, 95);
            this.richUpdateInfo.Name = "richUpdateInfo";
            this.richUpdateInfo.ReadOnly = true;
            this.richUpdateInfo.Size = new System.Drawing.Size(420, 150);
            this.richUpdateInfo.TabIndex = 5;
            this.richUpdateInfo.Text = "";
            // 
            // updateBar
            // 
            this.updateBar.Location = new System.Drawing.Point(100, 255);
            this.updateBar.Name = "updateBar";
            this.updateBar.Size = new System.Drawing.Size(332, 23);
            this.updateBar.Step = 1;
            this.updateBar.TabIndex = 6;
            this.updateBar.Visible = false;
            // 
            // lblUpdating
            // 
            this.lblUpdating.AutoSize = true;
            this.lblUpdating.Location = new System.Drawing.Point(12, 260);
            this.lblUpdating.Name = "lblUpdating";
            this.lblUpdating.Size = new System.Drawing.Size(70, 13);
            this.lblUpdating.TabIndex = 7;
            this.lblUpdating.Text = "Downloading:";
            this.lblUpdating.Visible = false;
            // 
            // btnSearchUpdate
            // 
            this.btnSearchUpdate.Location = new System.Drawing.Point(12, 290);
            this.btnSearchUpdate.Name = "btnSearchUpdate";
            this.btnSearchUpdate.Size = new System.Drawing.Size(130, 23);
            this.btnSearchUpdate.TabIndex = 8;
            this.btnSearchUpdate.Text = "Search for Updates";
            this.btnSearchUpdate.UseVisualStyleBackColor = true;
            // 
            // btnDoUpdate
            // 
            this.btnDoUpdate.Location = new System.Drawing.Point(302, 290);
            this.btnDoUpdate.Name = "btnDoUpdate";
            this.btnDoUpdate.Size = new System.Drawing.Size(130, 23);
            this.btnDoUpdate.TabIndex = 9;
            this.btnDoUpdate.Text = "Download";
            this.btnDoUpdate.UseVisualStyleBackColor = true;
            this.btnDoUpdate.Visible = false;
            // 
            // Update
            // 
            this.ClientSize = new System.Drawing.Size(444, 325);
            this.Controls.Add(this.btnDoUpdate);
            this.Controls.Add(this.btnSearchUpdate);
            this.Controls.Add(this.lblUpdating);
            this.Controls.Add(this.updateBar);
            this.Controls.Add(this.richUpdateInfo);
            this.Controls.Add(this.lblUpdateStatus);
            this.Controls.Add(this.lblUpdateCurrentVersionVal);
            this.Controls.Add(this.lblUpdateCurrentVersion);
            this.Controls.Add(this.lblUpdateMyVersionVal);
            this.Controls.Add(this.lblUpdateMyVersion);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Update";
            this.ShowIcon = false;
            this.Text = "Update";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblUpdateMyVersion;
        public System.Windows.Forms.Label lblUpdateMyVersionVal;
        private System.Windows.Forms.Label lblUpdateCurrentVersion;
        public System.Windows.Forms.Label lblUpdateCurrentVersionVal;
        public System.Windows.Forms.Label lblUpdateStatus;
        public System.Windows.Forms.RichTextBox richUpdateInfo;
        public System.Windows.Forms.ProgressBar updateBar;
        public System.Windows.Forms.Label lblUpdating;
        public System.Windows.Forms.Button btnSearchUpdate;
        public System.Windows.Forms.Button btnDoUpdate;
    }
}
