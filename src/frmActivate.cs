/*
 * Dialog that shows this machine's activation request, built from the serial Get0HD gives, and
 * keeps the activation code the user types in user settings.
 */
using System;
using System.Windows.Forms;

namespace TExcelBackup
{
    public partial class frmActivate : Form
    {
        public frmActivate()
        {
            InitializeComponent();
        }

        /// <summary>
        /// With serial AB_1 the request is OABUAB91: the prefix, then the serial with every
        /// underscore turned into 9.
        /// </summary>
        private void frmActivate_Load(object sender, EventArgs e)
        {
            // The same request string that btnCopy_Click builds.
            txtRequest.Text = "OABU" + new Get0HD().Get0HDSerial().Replace("_", "9");
            txtActivationCode.Text = Properties.Settings.Default.ActivationCode;
        }

        private void btnActivate_Click(object sender, EventArgs e)
        {
            Properties.Settings.Default.ActivationCode = txtActivationCode.Text;
            Properties.Settings.Default.Save();
            Close();
        }
    }
}
