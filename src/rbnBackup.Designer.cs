namespace TExcelBackup
{
    partial class rbnBackup : Microsoft.Office.Tools.Ribbon.RibbonBase
    {
        private System.ComponentModel.IContainer components = null;

        public rbnBackup()
            : base(Globals.Factory.GetRibbonFactory())
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.tbBackup = this.Factory.CreateRibbonTab();
            this.grpMain = this.Factory.CreateRibbonGroup();
            this.grpSettings = this.Factory.CreateRibbonGroup();
            this.grpUs = this.Factory.CreateRibbonGroup();
            this.btnCopy = this.Factory.CreateRibbonButton();
            this.btnAutoBackup = this.Factory.CreateRibbonToggleButton();
            this.btnSettingd = this.Factory.CreateRibbonButton();
            this.btnActiveAddin = this.Factory.CreateRibbonButton();
            this.btnAbout = this.Factory.CreateRibbonButton();
            this.tbBackup.SuspendLayout();
            this.grpMain.SuspendLayout();
            this.grpSettings.SuspendLayout();
            this.grpUs.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbBackup
            // 
            this.tbBackup.Groups.Add(this.grpMain);
            this.tbBackup.Groups.Add(this.grpSettings);
            this.tbBackup.Groups.Add(this.grpUs);
            this.tbBackup.Label = "TBackup";
            this.tbBackup.Name = "tbBackup";
            // 
            // grpMain
            // 
            this.grpMain.Items.Add(this.btnCopy);
            this.grpMain.Items.Add(this.btnAutoBackup);
            this.grpMain.Label = "کپی";
            this.grpMain.Name = "grpMain";
            // 
            // grpSettings
            // 
            this.grpSettings.Items.Add(this.btnSettingd);
            this.grpSettings.Items.Add(this.btnActiveAddin);
            this.grpSettings.Label = "تنظیمات";
            this.grpSettings.Name = "grpSettings";
            // 
            // grpUs
            // 
            this.grpUs.Items.Add(this.btnAbout);
            this.grpUs.Label = "کمک";
            this.grpUs.Name = "grpUs";
            // 
            // btnCopy
            // 
            this.btnCopy.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.btnCopy.Image = global::TExcelBackup.Properties.Resources.Save;
            this.btnCopy.Label = "بک آپ";
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.ShowImage = true;
            this.btnCopy.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnCopy_Click);
            // 
            // btnAutoBackup
            // 
            this.btnAutoBackup.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.btnAutoBackup.Image = global::TExcelBackup.Properties.Resources.BackFolder;
            this.btnAutoBackup.Label = "اتوماتیک";
            this.btnAutoBackup.Name = "btnAutoBackup";
            this.btnAutoBackup.ShowImage = true;
            this.btnAutoBackup.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnAutoBackup_Click);
            // 
            // btnSettingd
            // 
            this.btnSettingd.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.btnSettingd.Image = global::TExcelBackup.Properties.Resources.Settings2;
            this.btnSettingd.Label = "تنظیمات";
            this.btnSettingd.Name = "btnSettingd";
            this.btnSettingd.ShowImage = true;
            this.btnSettingd.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnSettingd_Click);
            // 
            // btnActiveAddin
            // 
            this.btnActiveAddin.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.btnActiveAddin.Image = global::TExcelBackup.Properties.Resources.Active;
            this.btnActiveAddin.Label = "فعالسازی";
            this.btnActiveAddin.Name = "btnActiveAddin";
            this.btnActiveAddin.ShowImage = true;
            this.btnActiveAddin.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnActiveAddin_Click);
            // 
            // btnAbout
            // 
            this.btnAbout.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.btnAbout.Image = global::TExcelBackup.Properties.Resources.Home;
            this.btnAbout.Label = "درباره";
            this.btnAbout.Name = "btnAbout";
            this.btnAbout.ShowImage = true;
            this.btnAbout.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnAbout_Click);
            // 
            // rbnBackup
            // 
            this.Name = "rbnBackup";
            this.RibbonType = "Microsoft.Excel.Workbook";
            this.Tabs.Add(this.tbBackup);
            this.Load += new Microsoft.Office.Tools.Ribbon.RibbonUIEventHandler(this.rbnBackup_Load);
            this.tbBackup.ResumeLayout(false);
            this.tbBackup.PerformLayout();
            this.grpMain.ResumeLayout(false);
            this.grpMain.PerformLayout();
            this.grpSettings.ResumeLayout(false);
            this.grpSettings.PerformLayout();
            this.grpUs.ResumeLayout(false);
            this.grpUs.PerformLayout();
            this.ResumeLayout(false);
        }

        internal Microsoft.Office.Tools.Ribbon.RibbonTab tbBackup;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup grpMain;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup grpSettings;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup grpUs;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnCopy;
        internal Microsoft.Office.Tools.Ribbon.RibbonToggleButton btnAutoBackup;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnSettingd;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnActiveAddin;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnAbout;
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "15.0.0.0")]
    internal sealed class ThisRibbonCollection : Microsoft.Office.Tools.Ribbon.RibbonCollectionBase
    {
        internal ThisRibbonCollection(Microsoft.Office.Tools.Ribbon.RibbonFactory factory)
            : base(factory)
        {
        }

        internal rbnBackup rbnBackup
        {
            get { return this.GetRibbon<rbnBackup>(); }
        }
    }
}
