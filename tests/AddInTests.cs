/*
 * xUnit tests that drive the add-in through the host stub. Most tests start it on a new workbook
 * file in a temporary folder, then click ribbon buttons, call rbnBackup's static members or fill
 * the two dialogs. They then check the backups, settings and ribbon that result. Settings.Default
 * and rbnBackup.BackTime are shared by every test, so StartOn resets the folder, activation code
 * and disks each time, and DiskTests turns off parallel runs.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace TExcelBackup.Tests
{
    public class AddInTests
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so each test gets its own folder and never
        /// sees another test's backups.
        /// </summary>
        readonly string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;

        // The host starts the add-in on a workbook file; backups go to an empty folder.
        string StartOn(string workbook)
        {
            workbook = Path.Combine(folder, workbook);
            File.WriteAllText(workbook, "cells");
            Properties.Settings.Default.BackFolder = Directory.CreateDirectory(Path.Combine(folder, "backups")).FullName;
            // This overwrites any code left by ActivationDialogShowsRequestAndStoresCode;
            // BackupButtonWithoutActivationCodeMakesNoCopy expects btnCopy to make no backup with
            // it.
            Properties.Settings.Default.ActivationCode = "not a code";
            // Gives disk 0 a known serial, so any activation check reads the fake disks rather
            // than the test machine's.
            DiskTests.Disks("S1_A");
            Host.Start(typeof(ThisAddIn).Assembly, workbook);
            return workbook;
        }

        string[] Backups() => Directory.GetFiles(Path.Combine(folder, "backups"));

        [Fact]
        public void AddInLoadsItsRibbon()
        {
            // This is a value startup can't produce, so the assert below shows that
            // ThisAddIn_Startup copied the saved setting.
            rbnBackup.BackTime = TimeSpan.MaxValue;
            StartOn("Book1.xlsx");
            Assert.Equal(Properties.Settings.Default.BackTime, rbnBackup.BackTime);
            var tab = Globals.Ribbons.rbnBackup.tbBackup;
            // The tab's label followed by each group's label, in ribbon order.
            Assert.Equal("TBackup کپی تنظیمات کمک", string.Join(" ", new[] { tab.Label }.Concat(tab.Groups.Select(g => g.Label))));
            Assert.Equal("btnCopy btnAutoBackup btnSettingd btnActiveAddin btnAbout",
                string.Join(" ", tab.Groups.SelectMany(g => g.Items).Where(b => b.Image != null).Select(b => b.Name)));
        }

        [Fact]
        public void BackupButtonWithoutActivationCodeMakesNoCopy()
        {
            StartOn("Book1.xlsx");
            Host.Do("btnCopy");
            Assert.Empty(Backups());
        }

        [Fact]
        public void SaveCopyWritesTimeStampedCopyOfWorkbook()
        {
            string workbook = StartOn("Book1.xlsm");
            rbnBackup.SaveCopy();
            string copy = Assert.Single(Backups());
            // The pattern is the workbook's name and an underscore, then a four-digit number and
            // five numbers of one or two digits, each after a hyphen, then a final hyphen and the
            // workbook's own extension.
            Assert.Matches(@"^Book1_\d{4}(-\d{1,2}){5}-\.xlsm$", Path.GetFileName(copy));
            Assert.Equal(File.ReadAllBytes(workbook), File.ReadAllBytes(copy));

            // A workbook with no extension still gets .xlsx in its copy's name.
            StartOn("Book2");
            rbnBackup.SaveCopy();
            Assert.EndsWith("-.xlsx", Backups().Single(f => f.Contains("Book2")));
        }

        [Fact]
        public void AutomaticBackupReachesActivationCheckOnlyWhenOnAndDue()
        {
            StartOn("Book1.xlsx");
            // The activation check reads disk 0's serial, which a missing folder can't give.
            Environment.SetEnvironmentVariable("WMI_SYS_BLOCK", "/no disks");
            rbnBackup.BackTime = TimeSpan.Zero;
            // Automatic backup is still off, so this edit must not reach the activation check.
            Host.Do("edit");
            Host.Do("btnAutoBackup");
            // Now toggled on with a zero interval, the edit is due and reaches the disk read, and
            // the missing folder makes that read throw.
            Assert.Throws<DirectoryNotFoundException>(() => Host.Do("edit"));

            rbnBackup.SaveCopy();
            rbnBackup.BackTime = TimeSpan.FromMinutes(10);
            // After a fresh copy and with a ten-minute interval, this edit is not due, so it must
            // not throw.
            Host.Do("edit");
            Host.Do("btnAutoBackup");
            rbnBackup.BackTime = TimeSpan.Zero;
            // Automatic backup was toggled off at the previous click, so even a due edit must not
            // throw.
            Host.Do("edit");
        }

        [Fact]
        public void EncryptIsKeyedAndRepeatable()
        {
            SecurityController sc = new SecurityController();
            // ECB with a fixed key uses no random IV, so the same key and data always give the
            // same text; another key changes the MD5-derived TripleDES key.
            Assert.Equal(sc.Encrypt("key", "OABU1"), sc.Encrypt("key", "OABU1"));
            Assert.NotEqual(sc.Encrypt("key", "OABU1"), sc.Encrypt("other key", "OABU1"));
        }

        [Fact]
        public void SettingsDialogSavesFolderAndMinutes()
        {
            StartOn("Book1.xlsx");
            frmSettings f = new frmSettings();
            f.Show();
            f.Controls["txtBackFolder"].Text = folder;
            ((NumericUpDown)f.Controls["numBackTime"]).Value = 7;
            ((Button)f.Controls["btnSave"]).PerformClick();
            // Save passes the interval straight to the ribbon, without a restart.
            Assert.Equal(TimeSpan.FromMinutes(7), rbnBackup.BackTime);
            rbnBackup.SaveCopy();
            // The next copy goes to the folder chosen in the dialog.
            Assert.Single(Directory.GetFiles(folder, "Book1_*"));

            f = new frmSettings();
            f.Show();
            // A new dialog reads the values back, which shows that Save persisted them.
            Assert.Equal(folder, f.Controls["txtBackFolder"].Text);
            Assert.Equal(7, ((NumericUpDown)f.Controls["numBackTime"]).Value);
            f.Close();
        }

        [Fact]
        public void ActivationDialogShowsRequestAndStoresCode()
        {
            DiskTests.Disks("AB_1");
            frmActivate f = new frmActivate();
            f.Show();
            Assert.Equal("OABUAB91", f.Controls["txtRequest"].Text);
            f.Controls["txtActivationCode"].Text = "code from the vendor";
            ((Button)f.Controls["btnActivate"]).PerformClick();
            Assert.Equal("code from the vendor", Properties.Settings.Default.ActivationCode);
        }
    }
}
