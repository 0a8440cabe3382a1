// Stand-in for Excel as the add-in's host, a short example program: makes a workbook file active,
// creates and starts the add-in, creates its ribbons and raises Load, then reads standard input:
// a control's Name clicks it, "edit" changes a cell. Use: ExcelHost.exe <add-in assembly> <workbook>
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Microsoft.Office.Tools;
using Microsoft.Office.Tools.Ribbon;
using Excel = Microsoft.Office.Interop.Excel;

public static class Host
{
    public static Excel.Application Application;
    public static List<RibbonBase> Ribbons;

    public static void Main(string[] args)
    {
        Start(Assembly.LoadFrom(args[0]), args[1]);
        foreach (RibbonTab tab in Ribbons.SelectMany(r => r.Tabs))
            foreach (RibbonGroup group in tab.Groups)
                foreach (RibbonButton b in group.Items)
                    Console.WriteLine(tab.Label + " / " + group.Label + " / " + b.Name + " " + b.Label + (b.ShowImage ? " " + b.Image.Size : ""));
        string line;
        while ((line = Console.ReadLine()) != null)
            Do(line.Trim());
    }

    public static void Start(Assembly addIn, string workbook)
    {
        Application = new Excel.Application { ActiveWorkbook = new Excel.Workbook(Path.GetFullPath(workbook)) };
        Type thisAddIn = addIn.GetTypes().Single(t => t.IsSubclassOf(typeof(AddInBase)));
        ((AddInBase)Activator.CreateInstance(thisAddIn, new Microsoft.Office.Tools.Excel.ApplicationFactory(Application))).Start();
        Ribbons = addIn.GetTypes().Where(t => t.IsSubclassOf(typeof(RibbonBase))).Select(t => (RibbonBase)Activator.CreateInstance(t)).ToList();
        Ribbons.ForEach(r => r.OnLoad());
    }

    public static void Do(string command)
    {
        if (command == "edit")
            Application.ChangeCell(Application.ActiveWorkbook, new Excel.Range());
        foreach (RibbonButton b in Ribbons.SelectMany(r => r.Tabs).SelectMany(t => t.Groups).SelectMany(g => g.Items))
            if (b.Name == command)
                b.PerformClick();
    }
}
