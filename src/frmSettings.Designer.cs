namespace TExcelBackup
{
    partial class frmSettings
    {
        private void InitializeComponent()
        {
            this.lblBackFolder = new System.Windows.Forms.Label();
            this.txtBackFolder = new System.Windows.Forms.TextBox();
            this.lblBackTime = new System.Windows.Forms.Label();
            this.numBackTime = new System.Windows.Forms.NumericUpDown();
            this.btnSave = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.lblBackFolder.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblBackFolder.Text = "پوشه بک آپ";
            this.txtBackFolder.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtBackFolder.Name = "txtBackFolder";
            this.lblBackTime.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblBackTime.Text = "فاصله بک آپ اتوماتیک (دقیقه)";
            this.numBackTime.Dock = System.Windows.Forms.DockStyle.Top;
            this.numBackTime.Maximum = new decimal(new int[] { 1440, 0, 0, 0 });
            this.numBackTime.Name = "numBackTime";
            this.numBackTime.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnSave.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnSave.Name = "btnSave";
            this.btnSave.Text = "ذخیره";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.ClientSize = new System.Drawing.Size(300, 110);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.numBackTime);
            this.Controls.Add(this.lblBackTime);
            this.Controls.Add(this.txtBackFolder);
            this.Controls.Add(this.lblBackFolder);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "تنظیمات";
            this.Load += new System.EventHandler(this.frmSettings_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblBackFolder;
        private System.Windows.Forms.TextBox txtBackFolder;
        private System.Windows.Forms.Label lblBackTime;
        private System.Windows.Forms.NumericUpDown numBackTime;
        private System.Windows.Forms.Button btnSave;
    }
}
