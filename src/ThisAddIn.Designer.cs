namespace TExcelBackup
{
    public sealed partial class ThisAddIn : Microsoft.Office.Tools.AddInBase
    {
        internal Microsoft.Office.Interop.Excel.Application Application;

        public ThisAddIn(Microsoft.Office.Tools.Excel.ApplicationFactory factory)
        {
            Globals.Factory = factory;
        }

        protected override void Initialize()
        {
            this.Application = Globals.Factory.Application;
            Globals.ThisAddIn = this;
        }

        protected override void FinishInitialization()
        {
            this.InternalStartup();
            this.OnStartup();
        }
    }

    internal sealed partial class Globals
    {
        internal static ThisAddIn ThisAddIn;

        internal static Microsoft.Office.Tools.Excel.ApplicationFactory Factory;

        internal static ThisRibbonCollection Ribbons
        {
            get { return new ThisRibbonCollection(Factory.GetRibbonFactory()); }
        }
    }
}
