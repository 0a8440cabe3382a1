// Stand-in for Excel and the VSTO runtime, which can't run here: only the types and members that the
// add-in calls. A workbook is a file; ribbon controls keep what is set on them and raise Click as a
// click does. It draws nothing.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;

namespace Microsoft.Office.Core
{
    public enum RibbonControlSize { RibbonControlSizeLarge }
}

namespace Microsoft.Office.Interop.Excel
{
    public delegate void AppEvents_SheetChangeEventHandler(object Sh, Range Target);

    public class Application
    {
        public Workbook ActiveWorkbook { get; set; }
        public event AppEvents_SheetChangeEventHandler SheetChange;
        /// <summary>
        /// Real Excel raises SheetChange when a cell is edited; in this stub it fires only through
        /// ChangeCell, with whatever sheet and range the caller passes.
        /// </summary>
        public void ChangeCell(object sheet, Range target) => SheetChange?.Invoke(sheet, target);
    }

    public class Workbook
    {
        public Workbook(string fullName) { FullName = fullName; }
        public string FullName { get; }
        /// <summary>
        /// Real SaveCopyAs writes the open workbook as it is in memory; this stub copies the file
        /// on disk as it stands.
        /// </summary>
        public void SaveCopyAs(object Filename) => System.IO.File.Copy(FullName, (string)Filename, true);
    }

    public class Range { }
}

namespace Microsoft.Office.Tools
{
    public abstract class AddInBase
    {
        public event EventHandler Startup;
        protected abstract void Initialize();
        protected abstract void FinishInitialization();
        protected void OnStartup() => Startup?.Invoke(this, EventArgs.Empty);
        public void Start() { Initialize(); FinishInitialization(); }
    }
}

namespace Microsoft.Office.Tools.Excel
{
    public class ApplicationFactory
    {
        readonly Ribbon.RibbonFactory ribbonFactory = new Ribbon.RibbonFactory();
        public ApplicationFactory(Interop.Excel.Application application) { Application = application; }
        public Interop.Excel.Application Application { get; }
        public Ribbon.RibbonFactory GetRibbonFactory() => ribbonFactory;
    }
}

namespace Microsoft.Office.Tools.Ribbon
{
    public delegate void RibbonControlEventHandler(object sender, RibbonControlEventArgs e);
    public delegate void RibbonUIEventHandler(object sender, RibbonUIEventArgs e);
    public class RibbonControlEventArgs : EventArgs { }
    public class RibbonUIEventArgs : EventArgs { }

    public class RibbonFactory
    {
        internal readonly List<RibbonBase> Ribbons = new List<RibbonBase>();
        public RibbonTab CreateRibbonTab() => new RibbonTab();
        public RibbonGroup CreateRibbonGroup() => new RibbonGroup();
        public RibbonButton CreateRibbonButton() => new RibbonButton();
        public RibbonToggleButton CreateRibbonToggleButton() => new RibbonToggleButton();
    }

    public class RibbonComponent : Component
    {
        public string Name { get; set; }
        public string Label { get; set; }
        /// <summary>
        /// These do nothing in this stub, since it lays out and draws nothing.
        /// </summary>
        public void SuspendLayout() { }
        public void ResumeLayout(bool performLayout) { }
        public void PerformLayout() { }
    }

    public class RibbonBase : RibbonComponent
    {
        public RibbonBase(RibbonFactory factory) { Factory = factory; factory.Ribbons.Add(this); }
        public RibbonFactory Factory { get; }
        public string RibbonType { get; set; }
        public List<RibbonTab> Tabs { get; } = new List<RibbonTab>();
        public event RibbonUIEventHandler Load;
        public void OnLoad() => Load?.Invoke(this, new RibbonUIEventArgs());
    }

    public class RibbonCollectionBase
    {
        readonly RibbonFactory factory;
        protected RibbonCollectionBase(RibbonFactory factory) { this.factory = factory; }
        protected T GetRibbon<T>() where T : RibbonBase => factory.Ribbons.OfType<T>().FirstOrDefault();
    }

    public class RibbonTab : RibbonComponent
    {
        public List<RibbonGroup> Groups { get; } = new List<RibbonGroup>();
    }

    public class RibbonGroup : RibbonComponent
    {
        public List<RibbonButton> Items { get; } = new List<RibbonButton>();
    }

    public class RibbonButton : RibbonComponent
    {
        public Core.RibbonControlSize ControlSize { get; set; }
        public Image Image { get; set; }
        public bool ShowImage { get; set; }
        public event RibbonControlEventHandler Click;
        public virtual void PerformClick() => Click?.Invoke(this, new RibbonControlEventArgs());
    }

    public class RibbonToggleButton : RibbonButton
    {
        public bool Checked { get; set; }
        public override void PerformClick() { Checked = !Checked; base.PerformClick(); }
    }
}
