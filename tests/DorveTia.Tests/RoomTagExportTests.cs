using System.Linq;
using QuaroRo;
using Xunit;

namespace DorveTia.Tests
{
    using Autodesk.Revit.DB;
    using Autodesk.Revit.DB.Architecture;
    using XYZ = Autodesk.Revit.DB.XYZ;
    using Parameter = Autodesk.Revit.DB.Parameter;
    using RoomTag = Autodesk.Revit.DB.Architecture.RoomTag;

    // A room parameter's definition as the host gives it: a name in a group.
    class TextDefinition : Definition
    {
        private readonly string m_name;
        public TextDefinition(string name) { m_name = name; }
        public override string Name => m_name;
        public override Autodesk.Revit.Parameters.ParameterType ParameterType => default(Autodesk.Revit.Parameters.ParameterType);
        public override BuiltInParameterGroup ParameterGroup => BuiltInParameterGroup.PG_DATA;
        internal override unsafe global::ParamTypeSpec* getParamTypeSpec(global::ParamTypeSpec* p0) => p0;
        internal override int CompareTo(Definition otherDef) => string.CompareOrdinal(Name, otherDef.Name);
        internal override bool InternalVisible => true;
    }

    public class RoomTagExportTests
    {
        private static unsafe Parameter RoomParameter(string name)
        {
            return new Parameter((global::ADocument*)null, (global::ElementId*)null) { Definition = new TextDefinition(name) };
        }

        [Fact]
        public unsafe void A_room_tag_is_exported_in_metres_with_the_room_texts_and_read_back()
        {
            var room = new Room((object)null);
            Parameter number = RoomParameter("Raumnummer");
            number.Set("1.01");
            Parameter area = RoomParameter("Fläche");
            area.Set(12.5);
            room.Parameters.Insert(number);
            room.Parameters.Insert(area);
            var tag = new RoomTag(null, null) { Room = room, Location = new LocationPoint(new XYZ(10, 20, 0)) { Rotation = 0.5 } };

            TorterioRoomTag exported = new TORTERIORevitMain().GetRoomTag(null, null, tag);
            var imported = (TorterioRoomTag)TorterioBase.GetElementFromXML(exported.GetXML());

            Assert.Equal(3.048, imported.Position.X, 6);
            Assert.Equal(6.096, imported.Position.Y, 6);
            Assert.Equal(0.5, imported.Rotation, 6);
            Assert.Equal(0.25, imported.Scale.X);
            Assert.Equal(new[] { "Raumnummer", "Fläche" }, imported.RaumstempelTexte.Select(t => t.Name));
            Assert.Equal("1.01", imported.RaumstempelTexte[0].TextValue);
        }

        [Fact]
        public unsafe void A_sheet_whose_viewports_cannot_be_read_fails_the_export_instead_of_passing_as_empty()
        {
            var doc = new Document((global::ADocument*)null);
            var view = new ViewPlan((global::DBViewPlan*)null, true)
            {
                Scale = 100,
                CropBox = new BoundingBoxXYZ { Min = new XYZ(0, 0, 0), Max = new XYZ(10, 10, 0) },
            };
            doc.AddNewElement(view);
            var sheet = new ViewSheet((global::DBViewDrafting*)null, true) { Name = "Grundriss" };
            doc.AddNewElement(sheet);
            Viewport.Create(doc, sheet.Id, view.Id, new XYZ(1, 1, 0));

            // The viewport's dimensions are read through the host's category filter, which fails here.
            Assert.ThrowsAny<System.Exception>(() => new TORTERIORevitMain().GetLayouts(doc, null));
        }
    }
}
