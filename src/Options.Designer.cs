namespace SpeedSink
{
    partial class Options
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
            this.chkAutoSync = new System.Windows.Forms.CheckBox();
            this.chkCheckOnLoad = new System.Windows.Forms.CheckBox();
            this.chkShowWhileSync = new System.Windows.Forms.CheckBox();
            this.chkMultithreading = new System.Windows.Forms.CheckBox();
            this.chkSyncFileChange = new System.Windows.Forms.CheckBox();
            this.chkDisplayStatus = new System.Windows.Forms.CheckBox();
            this.chkLogStatus = new System.Windows.Forms.CheckBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // chkAutoSync
            // 
            this.chkAutoSync.AutoSize = true;
            this.chkAutoSync.Location = new System.Drawing.Point(12, 12);
            this.chkAutoSync.Name = "chkAutoSync";
            this.chkAutoSync.Size = new System.Drawing.Size(240, 17);
            this.chkAutoSync.TabIndex = 0;
            this.chkAutoSync.Text = "Autosync (run in the tray)";
            this.chkAutoSync.UseVisualStyleBackColor = true;
            // 
            // chkCheckOnLoad
            // 
            this.chkCheckOnLoad.AutoSize = true;
            this.chkCheckOnLoad.Location = new System.Drawing.Point(12, 35);
            this.chkCheckOnLoad.Name = "chkCheckOnLoad";
            this.chkCheckOnLoad.Size = new System.Drawing.Size(240, 17);
            this.chkCheckOnLoad.TabIndex = 1;
            this.chkCheckOnLoad.Text = "Sync at start when the drive is attached";
            this.chkCheckOnLoad.UseVisualStyleBackColor = true;
            // 
            // chkShowWhileSync
            // 
            this.chkShowWhileSync.AutoSize = true;
            this.chkShowWhileSync.Location = new System.Drawing.Point(12, 58);
            this.chkShowWhileSync.Name = "chkShowWhileSync";
            this.chkShowWhileSync.Size = new System.Drawing.Size(240, 17);
            this.chkShowWhileSync.TabIndex = 2;
            this.chkShowWhileSync.Text = "Show the window while syncing";
            this.chkShowWhileSync.UseVisualStyleBackColor = true;
            // 
            // chkMultithreading
            // 
            this.chkMultithreading.AutoSize = true;
            this.chkMultithreading.Location = new System.Drawing.Point(12, 81);
            this.chkMultithreading.Name = "chkMultithreading";
            this.chkMultithreading.Size = new System.Drawing.Size(240, 17);
            this.chkMultithreading.TabIndex = 3;
            this.chkMultithreading.Text = "Sync on a separate thread";
            this.chkMultithreading.UseVisualStyleBackColor = true;
            // 
            // chkSyncFileChange
            // 
            this.chkSyncFileChange.AutoSize = true;
            this.chkSyncFileChange.Location = new System.Drawing.Point(12, 104);
            this.chkSyncFileChange.Name = "chkSyncFileChange";
            this.chkSyncFileChange.Size = new System.Drawing.Size(240, 17);
            this.chkSyncFileChange.TabIndex = 4;
            this.chkSyncFileChange.Text = "Sync when files change";
            this.chkSyncFileChange.UseVisualStyleBackColor = true;
            // 
            // chkDisplayStatus
            // 
            this.chkDisplayStatus.AutoSize = true;
            this.chkDisplayStatus.Location = new System.Drawing.Point(12, 127);
            this.chkDisplayStatus.Name = "chkDisplayStatus";
            this.chkDisplayStatus.Size = new System.Drawing.Size(240, 17);
            this.chkDisplayStatus.TabIndex = 5;
            this.chkDisplayStatus.Text = "Show status messages";
            this.chkDisplayStatus.UseVisualStyleBackColor = true;
            // 
            // chkLogStatus
            // 
            this.chkLogStatus.AutoSize = true;
            this.chkLogStatus.Location = new System.Drawing.Point(12, 150);
            this.chkLogStatus.Name = "chkLogStatus";
            this.chkLogStatus.Size = new System.Drawing.Size(240, 17);
            this.chkLogStatus.TabIndex = 6;
            this.chkLogStatus.Text = "Write status messages to the log";
            this.chkLogStatus.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(116, 179);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 7;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(197, 179);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // Options
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(284, 214);
            this.Controls.Add(this.chkAutoSync);
            this.Controls.Add(this.chkCheckOnLoad);
            this.Controls.Add(this.chkShowWhileSync);
            this.Controls.Add(this.chkMultithreading);
            this.Controls.Add(this.chkSyncFileChange);
            this.Controls.Add(this.chkDisplayStatus);
            this.Controls.Add(this.chkLogStatus);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Options";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Options";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.CheckBox chkAutoSync;
        public System.Windows.Forms.CheckBox chkCheckOnLoad;
        public System.Windows.Forms.CheckBox chkShowWhileSync;
        public System.Windows.Forms.CheckBox chkMultithreading;
        public System.Windows.Forms.CheckBox chkSyncFileChange;
        public System.Windows.Forms.CheckBox chkDisplayStatus;
        public System.Windows.Forms.CheckBox chkLogStatus;
        public System.Windows.Forms.Button btnOK;
        public System.Windows.Forms.Button btnCancel;
    }
}
