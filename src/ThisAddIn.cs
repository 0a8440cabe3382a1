/*
 * Copies the saved backup interval to the ribbon at startup; InternalStartup must register the
 * handler before FinishInitialization raises Startup.
 */
namespace TExcelBackup
{
    public partial class ThisAddIn
    {
        private void ThisAddIn_Startup(object sender, System.EventArgs e)
        {
            rbnBackup.BackTime = Properties.Settings.Default.BackTime;
        }

        #region VSTO generated code

        private void InternalStartup()
        {
            this.Startup += new System.EventHandler(ThisAddIn_Startup);
        }

        #endregion
    }
}
