using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Xml.Linq;
using DB = Autodesk.Revit.DB;
using Telmelia.BIM.Revit.GridExport;
using Xunit;

namespace Telmelia.BIM.Revit.GridExport.Tests
{
    public unsafe class ElevationGridExporterTests
    {
        private readonly DB.Document _document = new DB.Document((global::ADocument*)null);

        private T Add<T>(T element) where T : DB.Element
        {
            _document.AddNewElement(element);
            element.Document = _document;
            element.UniqueId = "uid-" + element.Id.IntegerValue;
            return element;
        }

        private static DB.Parameter Value(DB.BuiltInParameter id, object value)
        {
            var parameter = new DB.Parameter((global::ADocument*)null, (global::ElementId*)null) { Id = new DB.ElementId(id) };
            parameter.setValue(value);
            return parameter;
        }

        private DB.FamilyInstance AddWindow(DB.FamilySymbol type, string mark)
        {
            var window = Add(new DB.FamilyInstance());
            window.Category = type.Category;
            window.Name = type.Name;
            window.m_typeId = type.Id;
            window.LevelId = new DB.ElementId(-1);
            window.Parameters.Insert(Value(DB.BuiltInParameter.ALL_MODEL_MARK, mark));
            return window;
        }

        private DB.FamilySymbol AddWindowType(double widthFeet, double heightFeet)
        {
            var family = Add(new DB.Family((global::Family*)null, true) { Name = "Window family" });
            var type = Add(new DB.FamilySymbol((global::FamilySymbol*)null) { Name = "Window type", Family = family });
            type.Category = new DB.Category(null, null) { m_id = new DB.ElementId(DB.BuiltInCategory.OST_Windows) };
            type.Parameters.Insert(Value(DB.BuiltInParameter.FAMILY_WIDTH_PARAM, widthFeet));
            type.Parameters.Insert(Value(DB.BuiltInParameter.FAMILY_HEIGHT_PARAM, heightFeet));
            return type;
        }

        private XDocument Export(params DB.Element[] elements)
        {
            _document.ProjectInformation = new DB.ProjectInfo((global::ProjectInfo*)null) { Name = "Project", ClientName = "Client" };
            var stream = new MemoryStream();
            new ElevationGridExporter(_document).WriteToStream(elements, stream);
            stream.Position = 0;
            using (var archive = new ZipArchive(stream, ZipArchiveMode.Read))
            using (var entry = archive.GetEntry("Export.xml").Open())
                return XDocument.Load(entry);
        }

        [Fact]
        public void WritesOneElevationPerTypeWithItsOutlineAndInstances()
        {
            var type = AddWindowType(1000 / 304.8, 2000 / 304.8);
            var first = AddWindow(type, "W1");
            AddWindow(type, "W2");
            var level = Add(new DB.Level((global::Level*)null) { Name = "EG", Elevation = 10 });

            var xml = Export(first);

            var levelXml = xml.Descendants("Level").Single();
            Assert.Equal("EG", (string)levelXml.Element("Name"));
            Assert.Equal(3048, (double)levelXml.Element("Elevation"), 6);
            var elevation = xml.Descendants("ElevationList").Single().Elements("Elevation").Single();
            Assert.Equal(first.Id.IntegerValue, (int)elevation.Attribute("BIM_UID"));
            Assert.Equal("Window family", (string)elevation.Attribute("Name"));
            var nodes = elevation.Element("Grid").Element("Nodes").Elements("Node").ToList();
            Assert.Equal(4, nodes.Count);
            Assert.Equal(1000, nodes.Max(n => (double)n.Attribute("X")), 6);
            Assert.Equal(2000, nodes.Max(n => (double)n.Attribute("Y")), 6);
            Assert.Equal(4, elevation.Element("Grid").Element("Edges").Elements("Edge").Count());
            var instances = elevation.Element("ElevationType").Element("Instances").Elements("Instance").ToList();
            Assert.Equal(new[] { "W1", "W2" }, instances.Select(i => (string)i.Element("Mark")));
            Assert.Equal(new[] { true, false }, instances.Select(i => (bool)i.Attribute("ExplicitExported")));
            Assert.False((bool)elevation.Element("ElevationType").Attribute("ExplicitExported"));
        }

        [Fact]
        public void UnsavedDocumentGetsEmptyIdAndSavedOneAStableNameBasedId()
        {
            AddWindowType(1, 1);
            Assert.Equal(Guid.Empty.ToString("B"), (string)Export().Descendants("ProjectInformation").Single().Attribute("UniqueID"));

            _document.PathName = "/models/house.rvt";
            var id = (string)Export().Descendants("ProjectInformation").Single().Attribute("UniqueID");
            Assert.Equal(id, (string)Export().Descendants("ProjectInformation").Single().Attribute("UniqueID"));
            Assert.NotEqual(Guid.Empty.ToString("B"), id);
        }
    }
}
