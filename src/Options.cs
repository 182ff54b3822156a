/*
 * A dialog that mirrors seven saved switches as checkboxes. The constructor copies each setting
 * into its box, and the OK handler copies every box back and saves. Cancel has no handler here, so
 * closing that way leaves the settings as they were.
 */
using System;
using System.Windows.Forms;

namespace SpeedSink
{
    public partial class Options : Form
    {
        public Options()
        {
            InitializeComponent();

            // The settings are read only after InitializeComponent, because the checkboxes do not
            // exist before it runs.
            this.chkAutoSync.Checked = Properties.Settings.Default.AutoSync;
            this.chkCheckOnLoad.Checked = Properties.Settings.Default.CheckOnLoad;
            this.chkShowWhileSync.Checked = Properties.Settings.Default.ShowWhileSync;
            this.chkMultithreading.Checked = Properties.Settings.Default.Multithreading;
            this.chkSyncFileChange.Checked = Properties.Settings.Default.SyncFileChange;
            this.chkDisplayStatus.Checked = Properties.Settings.Default.DisplayStatus;
            this.chkLogStatus.Checked = Properties.Settings.Default.LogStatus;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Properties.Settings.Default.AutoSync = this.chkAutoSync.Checked;
            Properties.Settings.Default.CheckOnLoad = this.chkCheckOnLoad.Checked;
            Properties.Settings.Default.ShowWhileSync = this.chkShowWhileSync.Checked;
            Properties.Settings.Default.Multithreading = this.chkMultithreading.Checked;
            Properties.Settings.Default.SyncFileChange = this.chkSyncFileChange.Checked;
            Properties.Settings.Default.DisplayStatus = this.chkDisplayStatus.Checked;
            Properties.Settings.Default.LogStatus = this.chkLogStatus.Checked;
            // Save writes the user-scoped values to the store. Without it they would live only in
            // memory and a Reload would bring back the old ones.
            Properties.Settings.Default.Save();
        }
    }
}
