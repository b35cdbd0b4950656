using System;
using System.Collections.Generic;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Revit.SDK.Samples.ImportExport.CS.Export;

namespace Revit.SDK.Samples.ImportExport.CS
{
    /// <summary>
    /// The sample's data: the export data of each format and the views chosen for export.
    /// </summary>
    public class MainData
    {
        public ExportDWGData exportDWGData;
        public ExportDXFData exportDXFData;
        public ExportSATData exportSATData;
        public ExportDWFData exportDWFData;
        public ExportDWFData exportDWFxData;
        public ExportDGNData exportDGNData;
        public ExportIFCData exportIFCdata;
        public ExportPDFData exportPDFData;

        public MainData(ExternalCommandData commandData)
        {
            CommandData = commandData;
            SelectViewsData = new SelectViewsData(commandData);
            exportDWGData = new ExportDWGData(commandData, SelectViewsData);
            exportDXFData = new ExportDXFData(commandData, SelectViewsData);
            exportSATData = new ExportSATData(commandData, SelectViewsData);
            exportDWFData = new ExportDWFData(commandData, ExportFormat.DWF, SelectViewsData);
            exportDWFxData = new ExportDWFData(commandData, ExportFormat.DWFx, SelectViewsData);
            exportDGNData = new ExportDGNData(commandData, SelectViewsData);
            exportIFCdata = new ExportIFCData(commandData, SelectViewsData);
            exportPDFData = new ExportPDFData(commandData, SelectViewsData);
            exportPDFData.NameView = BIMName;
        }

        /// <summary>The host's main window, parent of the sample's dialogs.</summary>
        public static IntPtr MainWindowHandle { get; set; }

        public ExternalCommandData CommandData { get; private set; }

        public MainForm MainForm { get; set; }

        public SelectViewsData SelectViewsData { get; private set; }

        public ExportDataWithViews GetExportDataFromFormat(ExportFormat format)
        {
            switch (format)
            {
                case ExportFormat.DWG: return exportDWGData;
                case ExportFormat.DXF: return exportDXFData;
                case ExportFormat.SAT: return exportSATData;
                case ExportFormat.DWF: return exportDWFData;
                case ExportFormat.DWFx: return exportDWFxData;
                case ExportFormat.DGN: return exportDGNData;
                case ExportFormat.IFC: return exportIFCdata;
                default: return exportPDFData;
            }
        }

        /// <summary>
        /// Exports the active view (currentViewOnly) or the chosen views to each format, into the folder.
        /// </summary>
        public void Export(List<ExportFormat> formats, bool currentViewOnly, string folder, MainForm mainForm)
        {
            foreach (ExportFormat format in formats)
            {
                ExportDataWithViews data = GetExportDataFromFormat(format);
                data.ExportFolder = folder;
                data.CurrentViewOnly = currentViewOnly;
                data.Export();
            }
        }

        /// <summary>The view's BIM name; null without a form or when the view lacks one of its parameters.</summary>
        private string BIMName(View view)
        {
            if (MainForm == null)
            {
                return null;
            }
            try
            {
                return MainForm.GenerateBIMName(view);
            }
            catch (InvalidOperationException)
            {
                return null;
            }
        }
    }
}
