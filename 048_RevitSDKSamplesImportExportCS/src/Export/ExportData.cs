using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace Revit.SDK.Samples.ImportExport.CS.Export
{
    /// <summary>
    /// The formats the sample exports to.
    /// </summary>
    public enum ExportFormat
    {
        DWG,
        DXF,
        SAT,
        DWF,
        DWFx,
        DGN,
        IFC,
        PDF
    }

    /// <summary>
    /// What one format's export needs: the document, the folder and the file name.
    /// </summary>
    public abstract class ExportData
    {
        protected ExportData(ExternalCommandData commandData, ExportFormat exportFormat)
        {
            CommandData = commandData;
            ActiveDocument = commandData.Application.ActiveUIDocument.Document;
            ExportFormat = exportFormat;
            ExportFileName = ActiveDocument.Title;
        }

        public ExternalCommandData CommandData { get; private set; }

        public Document ActiveDocument { get; private set; }

        public ExportFormat ExportFormat { get; private set; }

        public string ExportFolder { get; set; }

        public string ExportFileName { get; set; }

        /// <summary>The extension of the written files, without the dot.</summary>
        public abstract string getExtension();

        public abstract bool Export();
    }

    /// <summary>
    /// An export of the active view or of the views chosen in SelectViewsData.
    /// </summary>
    public abstract class ExportDataWithViews : ExportData
    {
        protected ExportDataWithViews(ExternalCommandData commandData, ExportFormat exportFormat, SelectViewsData selectViewsData)
            : base(commandData, exportFormat)
        {
            SelectViewsData = selectViewsData;
            CurrentViewOnly = true;
        }

        public SelectViewsData SelectViewsData { get; private set; }

        public bool CurrentViewOnly { get; set; }

        public bool Is3DView
        {
            get { return ActiveDocument.ActiveView != null && ActiveDocument.ActiveView.ViewType == ViewType.ThreeD; }
        }

        /// <summary>The active view, or the chosen views when not only the current one is exported.</summary>
        public IList<View> ViewsToExport()
        {
            return CurrentViewOnly ? new List<View> { ActiveDocument.ActiveView } : new List<View>(SelectViewsData.SelectedViews);
        }
    }

    /// <summary>
    /// Exports through one of the host's Export calls, each call writing one file: all views into one
    /// file, or with MergedViews off one file a view, named "&lt;file name&gt;-&lt;view name&gt;".
    /// </summary>
    public abstract class ExportViewsData : ExportDataWithViews
    {
        protected ExportViewsData(ExternalCommandData commandData, ExportFormat exportFormat, SelectViewsData selectViewsData)
            : base(commandData, exportFormat, selectViewsData)
        {
            ExportOptionsData = new ExportOptionsData();
        }

        public ExportOptionsData ExportOptionsData { get; private set; }

        public override bool Export()
        {
            IList<View> views = ViewsToExport();
            if (ExportOptionsData.MergedViews || views.Count == 1)
            {
                return ExportViews(ExportFileName, views.Select(v => v.Id).ToList());
            }
            bool exported = true;
            foreach (View view in views)
            {
                exported &= ExportViews(ExportFileName + "-" + view.Name, new List<ElementId> { view.Id });
            }
            return exported;
        }

        protected abstract bool ExportViews(string fileName, ICollection<ElementId> viewIds);
    }

    /// <summary>
    /// Options of the DWG, DXF and DGN exports that the options form sets.
    /// </summary>
    public class ExportOptionsData
    {
        public bool MergedViews { get; set; }
    }

    public class ExportDWGData : ExportViewsData
    {
        public ExportDWGData(ExternalCommandData commandData, SelectViewsData selectViewsData)
            : base(commandData, ExportFormat.DWG, selectViewsData) { }

        public override string getExtension() { return "dwg"; }

        protected override bool ExportViews(string fileName, ICollection<ElementId> viewIds)
        {
            return ActiveDocument.Export(ExportFolder, fileName, viewIds, new DWGExportOptions());
        }
    }

    public class ExportDXFData : ExportViewsData
    {
        public ExportDXFData(ExternalCommandData commandData, SelectViewsData selectViewsData)
            : base(commandData, ExportFormat.DXF, selectViewsData) { }

        public override string getExtension() { return "dxf"; }

        protected override bool ExportViews(string fileName, ICollection<ElementId> viewIds)
        {
            return ActiveDocument.Export(ExportFolder, fileName, viewIds, new DXFExportOptions());
        }
    }

    public class ExportSATData : ExportViewsData
    {
        public ExportSATData(ExternalCommandData commandData, SelectViewsData selectViewsData)
            : base(commandData, ExportFormat.SAT, selectViewsData) { }

        public override string getExtension() { return "sat"; }

        protected override bool ExportViews(string fileName, ICollection<ElementId> viewIds)
        {
            return ActiveDocument.Export(ExportFolder, fileName, viewIds, new SATExportOptions());
        }
    }

    public class ExportDGNData : ExportViewsData
    {
        public ExportDGNData(ExternalCommandData commandData, SelectViewsData selectViewsData)
            : base(commandData, ExportFormat.DGN, selectViewsData) { }

        public override string getExtension() { return "dgn"; }

        protected override bool ExportViews(string fileName, ICollection<ElementId> viewIds)
        {
            return ActiveDocument.Export(ExportFolder, fileName, viewIds, new DGNExportOptions());
        }
    }

    /// <summary>DWF and DWFx: the views go into one file, with or without the elements' data.</summary>
    public class ExportDWFData : ExportDataWithViews
    {
        public ExportDWFData(ExternalCommandData commandData, ExportFormat exportFormat, SelectViewsData selectViewsData)
            : base(commandData, exportFormat, selectViewsData)
        {
            ExportObjectData = true;
        }

        public bool ExportObjectData { get; set; }

        public override string getExtension() { return ExportFormat == ExportFormat.DWFx ? "dwfx" : "dwf"; }

        public override bool Export()
        {
            DWFExportOptions options = ExportFormat == ExportFormat.DWFx ? new DWFXExportOptions() : new DWFExportOptions();
            options.MergedViews = true;
            options.ExportObjectData = ExportObjectData;
            return ActiveDocument.Export(ExportFolder, ExportFileName, ViewsToExport().Select(v => v.Id).ToList(), options);
        }
    }

    /// <summary>IFC: the whole model, in the chosen IFC version.</summary>
    public class ExportIFCData : ExportDataWithViews
    {
        public ExportIFCData(ExternalCommandData commandData, SelectViewsData selectViewsData)
            : base(commandData, ExportFormat.IFC, selectViewsData)
        {
            ExportFileVersion = IFCVersion.IFC2x3;
        }

        public IFCVersion ExportFileVersion { get; set; }

        public override string getExtension() { return "ifc"; }

        public override bool Export()
        {
            return ActiveDocument.Export(ExportFolder, ExportFileName, new IFCExportOptions { FileVersion = ExportFileVersion });
        }
    }

    /// <summary>
    /// PDF: each view printed to its own file through the selected print driver, named by its BIM
    /// name (see MainForm.GenerateBIMName) when the view carries the parameters for one, else by the
    /// file name and the view's name.
    /// </summary>
    public class ExportPDFData : ExportDataWithViews
    {
        public ExportPDFData(ExternalCommandData commandData, SelectViewsData selectViewsData)
            : base(commandData, ExportFormat.PDF, selectViewsData)
        {
            AvailablePrintDrivers = new List<string>();
        }

        public List<string> AvailablePrintDrivers { get; private set; }

        public string SelectedPrintDriver { get; set; }

        /// <summary>Names the PDF file of a view; null leaves the default name.</summary>
        public Func<View, string> NameView { get; set; }

        public override string getExtension() { return "pdf"; }

        public override bool Export()
        {
            if (string.IsNullOrEmpty(SelectedPrintDriver))
            {
                return false;
            }
            PrintManager printManager = ActiveDocument.PrintManager;
            printManager.SelectNewPrintDriver(SelectedPrintDriver);
            printManager.PrintToFile = true;
            bool printed = true;
            foreach (View view in ViewsToExport())
            {
                string name = NameView == null ? null : NameView(view);
                printManager.PrintToFileName = System.IO.Path.Combine(ExportFolder, (name ?? ExportFileName + "-" + view.Name) + ".pdf");
                printed &= printManager.SubmitPrint(view);
            }
            return printed;
        }
    }

    /// <summary>
    /// The views chosen for export.
    /// </summary>
    public class SelectViewsData
    {
        public SelectViewsData(ExternalCommandData commandData)
        {
            CommandData = commandData;
            SelectedViews = new SelectedViewList();
        }

        public ExternalCommandData CommandData { get; private set; }

        public SelectedViewList SelectedViews { get; private set; }

        public bool Contain3DView
        {
            get { return SelectedViews.Any(v => v.ViewType == ViewType.ThreeD); }
        }

        /// <summary>The document's views that can be printed and are no templates.</summary>
        public IList<View> PrintableViews
        {
            get
            {
                Document document = CommandData.Application.ActiveUIDocument.Document;
                return new FilteredElementCollector(document).OfClass(typeof(View)).ToElements()
                    .Cast<View>().Where(v => !v.IsTemplate && v.CanBePrinted).ToList();
            }
        }
    }

    public class SelectedViewList : List<View>
    {
        public int Size
        {
            get { return Count; }
        }
    }
}
