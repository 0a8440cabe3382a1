namespace TExcelBackup
{
    partial class frmActivate
    {
        private void InitializeComponent()
        {
            this.lblRequest = new System.Windows.Forms.Label();
            this.txtRequest = new System.Windows.Forms.TextBox();
            this.lblActivationCode = new System.Windows.Forms.Label();
            this.txtActivationCode = new System.Windows.Forms.TextBox();
            this.btnActivate = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.lblRequest.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblRequest.Text = "کد درخواست";
            this.txtRequest.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtRequest.Name = "txtRequest";
            this.txtRequest.ReadOnly = true;
            this.lblActivationCode.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblActivationCode.Text = "کد فعالسازی";
            this.txtActivationCode.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtActivationCode.Name = "txtActivationCode";
            this.btnActivate.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnActivate.Name = "btnActivate";
            this.btnActivate.Text = "فعالسازی";
            this.btnActivate.Click += new System.EventHandler(this.btnActivate_Click);
            this.ClientSize = new System.Drawing.Size(300, 110);
            this.Controls.Add(this.btnActivate);
            this.Controls.Add(this.txtActivationCode);
            this.Controls.Add(this.lblActivationCode);
            this.Controls.Add(this.txtRequest);
            this.Controls.Add(this.lblRequest);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "فعالسازی";
            this.Load += new System.EventHandler(this.frmActivate_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblRequest;
        private System.Windows.Forms.TextBox txtRequest;
        private System.Windows.Forms.Label lblActivationCode;
        private System.Windows.Forms.TextBox txtActivationCode;
        private System.Windows.Forms.Button btnActivate;
    }
}
