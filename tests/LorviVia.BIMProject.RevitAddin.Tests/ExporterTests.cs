using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Xml.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Xunit;

namespace LorviVia.BIMProject.RevitAddin.Tests
{
    using Element = Autodesk.Revit.DB.Element;
    using ElementId = Autodesk.Revit.DB.ElementId;
    using XYZ = Autodesk.Revit.DB.XYZ;
    using Mesh = Autodesk.Revit.DB.Mesh;
    using MeshTriangle = Autodesk.Revit.DB.MeshTriangle;
    using GeometryElement = Autodesk.Revit.DB.GeometryElement;
    using Document = Autodesk.Revit.DB.Document;

    public class ExporterTests
    {
        [Fact]
        public unsafe void A_selected_wall_is_written_to_the_review_file_with_its_mesh()
        {
            var doc = new Document((global::ADocument*)null) { Title = "Tower" };
            var mesh = new Mesh((global::GPolyMesh*)null, true);
            mesh.m_vertices.AddRange(new[] { new XYZ(0, 0, 0), new XYZ(2, 0, 0), new XYZ(0, 3, 0) });
            mesh.m_triangles.Add(new MeshTriangle(mesh.m_vertices, 0, 1, 2));
            var geometry = new GeometryElement((global::NativeGeometryRep*)null, true);
            geometry.addObject(mesh);
            var wall = new Autodesk.Revit.DB.Wall((global::VWall*)null, true) { Name = "Basic Wall", UniqueId = "u-1", m_geometry = geometry };
            doc.AddNewElement(wall);

            var uiDoc = new UIDocument(doc) { Application = new UIApplication(new Autodesk.Revit.ApplicationServices.Application((global::RevitApplication*)null)) };
            uiDoc.Selection.SetElementIds(new List<ElementId> { wall.Id });
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".bswx");

            var agent = new ExporterThreadAgent(uiDoc, file);
            Assert.True(Task.Run(() => agent.Run(Tuple.Create(uiDoc, file))).Wait(30000));

            XElement model = XDocument.Load(file).Root.Element("Model");
            Assert.Equal("Tower", (string)model.Attribute("Name"));
            Assert.Equal("304.8 304.8 304.8", (string)model.Attribute("Scale"));
            XElement entity = model.Elements("Entity").Single();
            Assert.Equal("Invisible", (string)entity.Attribute("DisplayFlags"));
            Func<string, string> attribute = name => (string)entity.Elements("Attribute").Single(a => (string)a.Attribute("Name") == name).Attribute("Value");
            Assert.Equal("u-1", attribute("UniqueElementID"));
            Assert.Equal("Basic Wall", attribute("Description"));
            Assert.Equal("0", attribute("length"));
            Assert.Equal(new[] { "0 0 0", "2 0 0", "0 3 0" }, entity.Element("FacetedSolid").Elements("V").Select(v => v.Value));
            Assert.Equal("0 1 2", entity.Element("FacetedSolid").Element("F").Value);
        }

        [Fact]
        public unsafe void Starting_the_export_runs_it_on_the_callers_thread()
        {
            var doc = new Document((global::ADocument*)null) { Title = "Tower" };
            var wall = new Autodesk.Revit.DB.Wall((global::VWall*)null, true) { Name = "Basic Wall", UniqueId = "u-1" };
            doc.AddNewElement(wall);
            var uiDoc = new UIDocument(doc) { Application = new UIApplication(new Autodesk.Revit.ApplicationServices.Application((global::RevitApplication*)null)) };
            uiDoc.Selection.SetElementIds(new List<ElementId> { wall.Id });
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".bswx");

            Assert.True(new BIMReviewExporter(uiDoc).StartExport(file));

            Assert.Equal("Tower", (string)XDocument.Load(file).Root.Element("Model").Attribute("Name"));
        }
    }
}

namespace LorviVia.BIMProject.RevitAddin.Tests
{
    using Autodesk.Revit.UI;
    using Document = Autodesk.Revit.DB.Document;

    public class CommandAvailabilityTests
    {
        [Fact]
        public unsafe void The_export_is_available_only_for_an_open_project()
        {
            var uiApp = new UIApplication(new Autodesk.Revit.ApplicationServices.Application((global::RevitApplication*)null));
            var availability = new LorviViaCommandAvailability();
            Assert.False(availability.IsCommandAvailable(uiApp, null));

            var project = new Document((global::ADocument*)null);
            uiApp.ActiveUIDocument = new UIDocument(project);
            Assert.True(availability.IsCommandAvailable(uiApp, null));

            project.IsFamilyDocument = true;
            Assert.False(availability.IsCommandAvailable(uiApp, null));
        }
    }
}
