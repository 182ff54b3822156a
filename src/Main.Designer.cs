namespace SpeedSink
{
    partial class Main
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label3 = new System.Windows.Forms.Label();
            this.txtStatus = new System.Windows.Forms.TextBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.btnForce = new System.Windows.Forms.Button();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.chekLocationTwo = new System.Windows.Forms.CheckBox();
            this.txtFrom = new System.Windows.Forms.TextBox();
            this.txtTo = new System.Windows.Forms.TextBox();
            this.txtPattern = new System.Windows.Forms.TextBox();
            this.btnSync = new System.Windows.Forms.Button();
            this.btnBrowseOne = new System.Windows.Forms.Button();
            this.btnBrowseTwo = new System.Windows.Forms.Button();
            this.chekLocationOne = new System.Windows.Forms.CheckBox();
            this.btnMore = new System.Windows.Forms.Button();
            this.btnOptions = new System.Windows.Forms.Button();
            this.folBrowse = new System.Windows.Forms.FolderBrowserDialog();
            this.notIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.cntNotify = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.showHideItem = new System.Windows.Forms.ToolStripMenuItem();
            this.forceSyncItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.cntNotify.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.label3, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtStatus, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel3, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 125F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(464, 417);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label3.Location = new System.Drawing.Point(3, 125);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(144, 292);
            this.label3.TabIndex = 3;
            this.label3.Text = "Status:";
            // 
            // txtStatus
            // 
            this.txtStatus.BackColor = System.Drawing.SystemColors.Window;
            this.txtStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtStatus.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtStatus.Location = new System.Drawing.Point(153, 128);
            this.txtStatus.Multiline = true;
            this.txtStatus.Name = "txtStatus";
            this.txtStatus.ReadOnly = true;
            this.txtStatus.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtStatus.Size = new System.Drawing.Size(308, 286);
            this.txtStatus.TabIndex = 6;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.label2, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.label4, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.btnForce, 0, 3);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 5;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(144, 119);
            this.tableLayoutPanel2.TabIndex = 7;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Location = new System.Drawing.Point(3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(138, 30);
            this.label1.TabIndex = 1;
            this.label1.Text = "Location 1:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Location = new System.Drawing.Point(3, 30);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(138, 30);
            this.label2.TabIndex = 2;
            this.label2.Text = "Location 2:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label4.Location = new System.Drawing.Point(3, 60);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(138, 30);
            this.label4.TabIndex = 3;
            this.label4.Text = "Pattern:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnForce
            // 
            this.btnForce.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnForce.Location = new System.Drawing.Point(3, 93);
            this.btnForce.Name = "btnForce";
            this.btnForce.Size = new System.Drawing.Size(138, 24);
            this.btnForce.TabIndex = 4;
            this.btnForce.Text = "Force";
            this.btnForce.UseVisualStyleBackColor = true;
            this.btnForce.Click += new System.EventHandler(this.btnForce_Click);
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 3;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel3.Controls.Add(this.chekLocationTwo, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.txtFrom, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.txtTo, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.txtPattern, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.btnSync, 0, 3);
            this.tableLayoutPanel3.Controls.Add(this.btnBrowseOne, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.btnBrowseTwo, 2, 1);
            this.tableLayoutPanel3.Controls.Add(this.chekLocationOne, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.btnMore, 2, 2);
            this.tableLayoutPanel3.Controls.Add(this.btnOptions, 2, 3);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(153, 3);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 4;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(308, 119);
            this.tableLayoutPanel3.TabIndex = 8;
            // 
            // chekLocationTwo
            // 
            this.chekLocationTwo.AutoSize = true;
            this.chekLocationTwo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chekLocationTwo.Location = new System.Drawing.Point(181, 33);
            this.chekLocationTwo.Name = "chekLocationTwo";
            this.chekLocationTwo.Size = new System.Drawing.Size(24, 24);
            this.chekLocationTwo.TabIndex = 7;
            this.chekLocationTwo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chekLocationTwo.UseVisualStyleBackColor = true;
            // 
            // txtFrom
            // 
            this.txtFrom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtFrom.Location = new System.Drawing.Point(3, 3);
            this.txtFrom.Name = "txtFrom";
            this.txtFrom.Size = new System.Drawing.Size(172, 20);
            this.txtFrom.TabIndex = 0;
            // 
            // txtTo
            // 
            this.txtTo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTo.Location = new System.Drawing.Point(3, 33);
            this.txtTo.Name = "txtTo";
            this.txtTo.Size = new System.Drawing.Size(172, 20);
            this.txtTo.TabIndex = 1;
            // 
            // txtPattern
            // 
            this.txtPattern.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPattern.Location = new System.Drawing.Point(3, 63);
            this.txtPattern.Name = "txtPattern";
            this.txtPattern.Size = new System.Drawing.Size(172, 20);
            this.txtPattern.TabIndex = 2;
            // 
            // btnSync
            // 
            this.btnSync.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSync.Location = new System.Drawing.Point(3, 93);
            this.btnSync.Name = "btnSync";
            this.btnSync.Size = new System.Drawing.Size(172, 24);
            this.btnSync.TabIndex = 3;
            this.btnSync.Text = "Sync";
            this.btnSync.UseVisualStyleBackColor = true;
            this.btnSync.Click += new System.EventHandler(this.btnSync_Click);
            // 
            // btnBrowseOne
            // 
            this.btnBrowseOne.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnBrowseOne.Location = new System.Drawing.Point(211, 3);
            this.btnBrowseOne.Name = "btnBrowseOne";
            this.btnBrowseOne.Size = new System.Drawing.Size(94, 24);
            this.btnBrowseOne.TabIndex = 4;
            this.btnBrowseOne.Text = "Browse...";
            this.btnBrowseOne.UseVisualStyleBackColor = true;
            this.btnBrowseOne.Click += new System.EventHandler(this.btnBrowseOne_Click);
            // 
            // btnBrowseTwo
            // 
            this.btnBrowseTwo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnBrowseTwo.Location = new System.Drawing.Point(211, 33);
            this.btnBrowseTwo.Name = "btnBrowseTwo";
            this.btnBrowseTwo.Size = new System.Drawing.Size(94, 24);
            this.btnBrowseTwo.TabIndex = 5;
            this.btnBrowseTwo.Text = "Browse...";
            this.btnBrowseTwo.UseVisualStyleBackColor = true;
            this.btnBrowseTwo.Click += new System.EventHandler(this.btnBrowseTwo_Click);
            // 
            // chekLocationOne
            // 
            this.chekLocationOne.AutoSize = true;
            this.chekLocationOne.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chekLocationOne.Location = new System.Drawing.Point(181, 3);
            this.chekLocationOne.Name = "chekLocationOne";
            this.chekLocationOne.Size = new System.Drawing.Size(24, 24);
            this.chekLocationOne.TabIndex = 6;
            this.chekLocationOne.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chekLocationOne.UseVisualStyleBackColor = true;
            // 
            // btnMore
            // 
            this.btnMore.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMore.Location = new System.Drawing.Point(211, 63);
            this.btnMore.Name = "btnMore";
            this.btnMore.Size = new System.Drawing.Size(94, 24);
            this.btnMore.TabIndex = 8;
            this.btnMore.Text = "More...";
            this.btnMore.UseVisualStyleBackColor = true;
            this.btnMore.Click += new System.EventHandler(this.btnMore_Click);
            // 
            // btnOptions
            // 
            this.btnOptions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnOptions.Location = new System.Drawing.Point(211, 93);
            this.btnOptions.Name = "btnOptions";
            this.btnOptions.Size = new System.Drawing.Size(94, 24);
            this.btnOptions.TabIndex = 9;
            this.btnOptions.Text = "Options...";
            this.btnOptions.UseVisualStyleBackColor = true;
            this.btnOptions.Click += new System.EventHandler(this.btnOptions_Click);
            // 
            // notIcon
            // 
            this.notIcon.ContextMenuStrip = this.cntNotify;
            this.notIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("notIcon.Icon")));
            this.notIcon.Text = "Show SpeedSync";
            this.notIcon.MouseUp += new System.Windows.Forms.MouseEventHandler(this.notIcon_MouseUp);
            // 
            // cntNotify
            // 
            this.cntNotify.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.showHideItem,
            this.forceSyncItem});
            this.cntNotify.Name = "cntNotify";
            this.cntNotify.Size = new System.Drawing.Size(164, 48);
            // 
            // showHideItem
            // 
            this.showHideItem.Name = "showHideItem";
            this.showHideItem.Size = new System.Drawing.Size(163, 22);
            this.showHideItem.Text = "Show SpeedSync";
            this.showHideItem.Click += new System.EventHandler(this.showHideItem_Click);
            // 
            // forceSyncItem
            // 
            this.forceSyncItem.Name = "forceSyncItem";
            this.forceSyncItem.Size = new System.Drawing.Size(163, 22);
            this.forceSyncItem.Text = "Force Sync";
            this.forceSyncItem.Click += new System.EventHandler(this.forceSyncItem_Click);
            // 
            // Main
            // 
            this.AcceptButton = this.btnSync;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(464, 417);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(480, 455);
            this.Name = "Main";
            this.Text = "SpeedSync";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Main_FormClosing);
            this.Load += new System.EventHandler(this.Main_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.cntNotify.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        public System.Windows.Forms.Label label3;
        public System.Windows.Forms.TextBox txtStatus;
        public System.Windows.Forms.FolderBrowserDialog folBrowse;
        public System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        public System.Windows.Forms.Label label1;
        public System.Windows.Forms.Label label2;
        public System.Windows.Forms.Label label4;
        public System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        public System.Windows.Forms.TextBox txtFrom;
        public System.Windows.Forms.TextBox txtTo;
        public System.Windows.Forms.TextBox txtPattern;
        public System.Windows.Forms.Button btnBrowseOne;
        public System.Windows.Forms.Button btnBrowseTwo;
        public System.Windows.Forms.CheckBox chekLocationTwo;
        public System.Windows.Forms.CheckBox chekLocationOne;
        public System.Windows.Forms.Button btnMore;
        private System.Windows.Forms.Button btnOptions;
        private System.Windows.Forms.NotifyIcon notIcon;
        private System.Windows.Forms.ContextMenuStrip cntNotify;
        private System.Windows.Forms.ToolStripMenuItem showHideItem;
        private System.Windows.Forms.ToolStripMenuItem forceSyncItem;
        private System.Windows.Forms.Button btnForce;
        public System.Windows.Forms.Button btnSync;
    }
}
