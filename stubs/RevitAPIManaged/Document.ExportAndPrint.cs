// Stands in for the CAD host's export of views to other file formats (Autodesk.Revit.DB.Document.Export,
// the export options, PrintManager, View.GetParameters): the host writes one file per export call,
// named as asked, in the asked folder; here that file lists the exported views by name, one a line.
// Printing needs a print driver installed on this machine.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public partial class Document
    {
        private PrintManager m_printManager;

        public PrintManager PrintManager
        {
            get { return m_printManager ?? (m_printManager = new PrintManager(this)); }
        }

        internal IEnumerable<Element> Elements
        {
            get { return m_elements.Values; }
        }

        public bool Export(string folder, string name, ICollection<ElementId> views, DWGExportOptions options) { return WriteExport(folder, name, "dwg", views); }

        public bool Export(string folder, string name, ICollection<ElementId> views, DXFExportOptions options) { return WriteExport(folder, name, "dxf", views); }

        public bool Export(string folder, string name, ICollection<ElementId> views, DGNExportOptions options) { return WriteExport(folder, name, "dgn", views); }

        public bool Export(string folder, string name, ICollection<ElementId> views, SATExportOptions options) { return WriteExport(folder, name, "sat", views); }

        public bool Export(string folder, string name, ICollection<ElementId> views, DWFExportOptions options) { return WriteExport(folder, name, options is DWFXExportOptions ? "dwfx" : "dwf", views); }

        public bool Export(string folder, string name, IFCExportOptions options) { return WriteExport(folder, name, "ifc", ActiveView == null ? null : new[] { ActiveView.Id }); }

        private bool WriteExport(string folder, string name, string extension, ICollection<ElementId> views)
        {
            if (!Directory.Exists(folder))
                throw new Autodesk.Revit.Exceptions.ArgumentException("The folder " + folder + " does not exist.");
            IEnumerable<string> names = (views ?? new ElementId[0]).Select(id => GetElement(id)).Where(e => e != null).Select(e => e.Name);
            string file = Path.Combine(folder, Path.HasExtension(name) ? name : name + "." + extension);
            File.WriteAllLines(file, names.ToArray());
            return true;
        }
    }

    public partial class DWGExportOptions { public DWGExportOptions() { } }

    public partial class DXFExportOptions { public DXFExportOptions() { } }


    public partial class SATExportOptions { public SATExportOptions() { } }

    public partial class DWFExportOptions
    {
        public DWFExportOptions() { }

        public bool MergedViews { get; set; }

        public bool ExportObjectData { get; set; }
    }

    public partial class IFCExportOptions
    {
        public IFCExportOptions() { }

        public IFCVersion FileVersion { get; set; }
    }

    public partial class PrintManager
    {
        internal PrintManager(Document document)
        {
            m_pDocument = document;
        }

        public string PrinterName { get { return m_strPrinterName; } }

        public bool PrintToFile { get { return m_bPrintToFile ?? false; } set { m_bPrintToFile = value; } }

        public string PrintToFileName { get { return m_strPrintToFileName; } set { m_strPrintToFileName = value; } }

        /// <summary>Selects a print driver installed on this machine; others are refused.</summary>
        public void SelectNewPrintDriver(string driverName)
        {
            if (!System.Drawing.Printing.PrinterSettings.InstalledPrinters.Cast<string>().Contains(driverName))
                throw new Autodesk.Revit.Exceptions.InvalidOperationException("The print driver " + driverName + " is not installed.");
            m_strPrinterName = driverName;
        }

        /// <summary>Prints the view to the file PrintToFileName (the file lists the printed view).</summary>
        public bool SubmitPrint(View view)
        {
            if (PrinterName == null || !PrintToFile || string.IsNullOrEmpty(PrintToFileName))
                throw new Autodesk.Revit.Exceptions.InvalidOperationException("No print driver or file is set.");
            File.WriteAllLines(PrintToFileName, new[] { view.Name });
            return true;
        }
    }

    public partial class View
    {
        public ViewType ViewType { get; internal set; }
    }
}
