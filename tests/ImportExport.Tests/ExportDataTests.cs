using System;
using System.Collections.Generic;
using System.IO;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Revit.SDK.Samples.ImportExport.CS;
using Revit.SDK.Samples.ImportExport.CS.Export;
using Xunit;

namespace ImportExport.Tests
{
    using Document = Autodesk.Revit.DB.Document;
    using ElementId = Autodesk.Revit.DB.ElementId;
    using View = Autodesk.Revit.DB.View;

    public class ExportDataTests : IDisposable
    {
        private readonly string m_folder = Path.Combine(Path.GetTempPath(), "export-" + Guid.NewGuid().ToString("N"));
        private readonly MainData m_data;

        public unsafe ExportDataTests()
        {
            Directory.CreateDirectory(m_folder);
            var document = new Document((global::ADocument*)null) { Title = "Tower" };
            document.AddElement(new ViewPlan(1, "Plan 1"));
            document.AddElement(new ViewPlan(2, "Plan 2"));
            document.ActiveView = (View)document.GetElement(new ElementId(1));
            var application = new UIApplication(new Autodesk.Revit.ApplicationServices.Application((global::RevitApplication*)null));
            application.ActiveUIDocument = new UIDocument(document);
            m_data = new MainData(new ExternalCommandData { Application = application });
            m_data.SelectViewsData.SelectedViews.Add((View)document.GetElement(new ElementId(1)));
            m_data.SelectViewsData.SelectedViews.Add((View)document.GetElement(new ElementId(2)));
        }

        public void Dispose() { Directory.Delete(m_folder, true); }

        private sealed class ViewPlan : View
        {
            public ViewPlan(int id, string name)
            {
                Id = new ElementId(id);
                Name = name;
            }
        }

        [Fact]
        public void SelectedViewsGoOneFileAViewUnlessMergedAndTheCurrentViewAlone()
        {
            m_data.exportDXFData.ExportOptionsData.MergedViews = true;
            m_data.Export(new List<ExportFormat> { ExportFormat.DWG, ExportFormat.DXF }, false, m_folder, null);

            Assert.Equal(new[] { "Plan 1" }, File.ReadAllLines(Path.Combine(m_folder, "Tower-Plan 1.dwg")));
            Assert.Equal(new[] { "Plan 2" }, File.ReadAllLines(Path.Combine(m_folder, "Tower-Plan 2.dwg")));
            Assert.Equal(new[] { "Plan 1", "Plan 2" }, File.ReadAllLines(Path.Combine(m_folder, "Tower.dxf")));

            m_data.Export(new List<ExportFormat> { ExportFormat.DWFx }, true, m_folder, null);
            Assert.Equal(new[] { "Plan 1" }, File.ReadAllLines(Path.Combine(m_folder, "Tower.dwfx")));
        }

        [Fact]
        public void PdfIsNotPrintedWithoutAnInstalledDriver()
        {
            Assert.False(m_data.exportPDFData.Export());
            Assert.Empty(Directory.GetFiles(m_folder));
        }
    }
}
