/*
 * Saves a timestamped copy of the active workbook into the configured folder, either from a ribbon
 * button or, when the toggle is on, after worksheet edits. Both paths go through btnCopy_Click's
 * activation check, and SaveCopy records the time that ThisWorkbook_SheetChange uses to space out
 * automatic copies.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;
using Excel = Microsoft.Office.Interop.Excel;
using Office = Microsoft.Office.Core;



namespace TExcelBackup
{
    public partial class rbnBackup
    {
        public static Excel.Application excel;
        public static DateTime LastSavedTime;
        public static string ThisFileExt;
        public static string ThisFileName;
        public static string BackFullName;
        public static string BackFileName;
        public static string BackFolder;
        public static TimeSpan BackTime;
        public static bool IsAutoBackupEnabled;


        private void rbnBackup_Load(object sender, Microsoft.Office.Tools.Ribbon.RibbonUIEventArgs e)
        {
            // Subscribes at the application level, so edits in any open workbook can trigger an
            // automatic copy.
            Globals.ThisAddIn.Application.SheetChange += ThisWorkbook_SheetChange;
        }

        private void btnAbout_Click(object sender, Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs e)
        {
            Process.Start("http://vendor.example/product/office-auto-backup/");
        }

        private void btnSettingd_Click(object sender, Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs e)
        {
            frmSettings f = new frmSettings();
            f.ShowDialog();
        }


        private void button1_Click(object sender, Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs e)
        {

        }

        private void btnCopy_Click(object sender, Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs e)
        {
            Get0HD hd = new Get0HD();
            // The hardware key is "OABU" followed by disk 0's serial with each underscore replaced
            // by 9, so serial "AB_1" gives "OABUAB91".
            string str = "OABU" + hd.Get0HDSerial().Replace("_","9");

            SecurityController sc = new SecurityController();

            // Copies when the saved activation code equals the encrypted key, or when both the
            // current month and year fall below the literal limits.
            if ((TExcelBackup.Properties.Settings.Default.ActivationCode == sc.Encrypt("<ENCRYPTION_KEY>",str)) | 
                ((System.DateTime.Now.Month < 5) & (System.DateTime.Now.Year < 2020)))
            {
                SaveCopy();
            }


        }

        public static void SaveCopy()
        {
            BackFolder = TExcelBackup.Properties.Settings.Default.BackFolder;
            excel = Globals.ThisAddIn.Application;
            // With no active workbook nothing is saved and LastSavedTime stays unchanged.
            if (excel.ActiveWorkbook == null)
                return;
            LastSavedTime = DateTime.Now;
            
            ThisFileName = Path.GetFileNameWithoutExtension(excel.ActiveWorkbook.FullName);
            ThisFileExt = Path.GetExtension(excel.ActiveWorkbook.FullName);
            // An unsaved workbook's name, such as "Book1", has no extension, so the copy defaults
            // to ".xlsx".
            if (String.IsNullOrEmpty(ThisFileExt))
            {
                ThisFileExt = ".xlsx";
            }
            
            // Date parts are not zero-padded, so second 7 appears as "7", and copies made within
            // the same second share a name.
            BackFileName = ThisFileName + "_" + LastSavedTime.Year.ToString() + "-" +
                                                LastSavedTime.Month.ToString() + "-" +
                                                LastSavedTime.Day.ToString() + "-" +
                                                LastSavedTime.Hour.ToString() + "-" +
                                                LastSavedTime.Minute.ToString() + "-" +
                                                LastSavedTime.Second.ToString() + "-" + ThisFileExt;

            BackFullName = BackFolder + "\\" + BackFileName;

            excel.ActiveWorkbook.SaveCopyAs(BackFullName);
        }

        private void toggleButton1_Click(object sender, Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs e)
        {

        }

        private void btnAutoBackup_Click(object sender, Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs e)
        {
            // Mirrors the toggle's checked state into the static flag that
            // ThisWorkbook_SheetChange reads.
            IsAutoBackupEnabled = btnAutoBackup.Checked;
        }

        /// <summary>
        /// Runs on every cell change and passes null event args to btnCopy_Click, so automatic
        /// copies also face the activation check.
        /// </summary>
        private void ThisWorkbook_SheetChange(object Sh, Excel.Range Target)
        {
            // Before the first copy, LastSavedTime holds its default minimum value, so the first
            // edit after enabling passes the time check.
            if (IsAutoBackupEnabled && DateTime.Now - LastSavedTime >= BackTime)
                btnCopy_Click(this, null);
        }

        private void btnActiveAddin_Click(object sender, Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs e)
        {
            frmActivate f = new frmActivate();
            f.ShowDialog();
        }
    }
}
