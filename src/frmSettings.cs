/*
 * Edits the backup folder and interval: Load copies the settings into the controls, and Save
 * writes and persists them, then passes the interval to the ribbon.
 */
using System;
using System.Windows.Forms;

namespace TExcelBackup
{
    public partial class frmSettings : Form
    {
        public frmSettings()
        {
            InitializeComponent();
        }

        private void frmSettings_Load(object sender, EventArgs e)
        {
            txtBackFolder.Text = Properties.Settings.Default.BackFolder;
            // The default 00:10:00 shows as 10; an interval over 1440 minutes is outside the
            // control's range, and setting Value then throws.
            numBackTime.Value = (decimal)Properties.Settings.Default.BackTime.TotalMinutes;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            Properties.Settings.Default.BackFolder = txtBackFolder.Text;
            Properties.Settings.Default.BackTime = TimeSpan.FromMinutes((double)numBackTime.Value);
            Properties.Settings.Default.Save();
            rbnBackup.BackTime = Properties.Settings.Default.BackTime;
            Close();
        }
    }
}
