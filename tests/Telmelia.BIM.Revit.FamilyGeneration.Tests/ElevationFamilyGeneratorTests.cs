using System;
using System.Linq;
using Telmelia.BIM.Revit.Core.Settings;
using Telmelia.BIM.Revit.Elevation.Model;
using Telmelia.BIM.Revit.Elevation.Model.Origin;
using Telmelia.BIM.Revit.FamilyGeneration;
using Telmelia.BIM.Revit.FamilyGeneration.FenestrationElements;
using Telmelia.BIM.Revit.FamilyGeneration.WorkProvider;
using Xunit;
using DB = Autodesk.Revit.DB;
using UI = Autodesk.Revit.UI;

namespace Telmelia.BIM.Revit.FamilyGeneration.Tests
{
    public unsafe class ElevationFamilyGeneratorTests
    {
        private readonly DB.Document _document = new DB.Document((global::ADocument*)null);

        private T Add<T>(T element) where T : DB.Element
        {
            _document.AddNewElement(element);
            element.Document = _document;
            element.UniqueId = "uid-" + element.Id.IntegerValue;
            return element;
        }

        private DB.Parameter Parameter(DB.BuiltInParameter id, string name, object value)
        {
            var parameter = new DB.Parameter((global::ADocument*)null, (global::ElementId*)null) { Id = new DB.ElementId(id) };
            if (name != null)
                parameter.Definition = new DB.ExternalDefinition((global::ExternalParam*)null) { m_name = name };
            parameter.setValue(value);
            return parameter;
        }

        private DB.FamilySymbol Type(string familyName, string typeName)
        {
            var family = Add(new DB.Family((global::Family*)null, true) { Name = familyName });
            var type = Add(new DB.FamilySymbol((global::FamilySymbol*)null) { Name = typeName, Family = family });
            type.Category = new DB.Category(null, null) { m_id = new DB.ElementId(DB.BuiltInCategory.OST_Windows) };
            type.Parameters.Insert(Parameter(DB.BuiltInParameter.FAMILY_WIDTH_PARAM, null, 1.0));
            type.Parameters.Insert(Parameter(DB.BuiltInParameter.FAMILY_HEIGHT_PARAM, null, 1.0));
            foreach (var name in new[] { ElementOriginParameters.OriginType, ElementOriginParameters.GridXml })
                type.Parameters.Insert(Parameter(DB.BuiltInParameter.INVALID, name, ""));
            return type;
        }

        [Fact]
        public void AnEditedElevationGetsANewTypeWithItsSizeAndOriginAndTheOldTypeGoes()
        {
            Type(ElevationFamilyGenerator.GetTemplateFamilyName(FenestrationElementClassification.Window, Template.ElevationTemplateType.WallHostedRectangular), "Template");
            var oldType = Type("Old family", "Old");
            var window = Add(new DB.FamilyInstance { Category = oldType.Category });
            window.m_typeId = oldType.Id;
            var elevation = new ElevationModel(new Metadata(new Version(1, 12), new Version(1, 12), "SAB", "1", "1", DateTime.Now, "SAB"),
                FenestrationElementClassification.Window, new[] { FenestrationElementClassification.Window }, window.Id.IntegerValue)
            {
                Name = "Pos 7", Width = 1524, Height = 914.4, ElevationShape = ElevationShape.Rectangular, ElevationWorkPlane = ElevationWorkPlane.TwoDimensional,
                ElementOrigin = new SimpleAsBimElementOrigin("<Elevation/>"),
            };
            var provider = new EditElevationWorkProvider(elevation, elevation.RevitId, FenestrationElementClassification.Window,
                DB.FamilyHostingBehavior.Wall, 900, new UI.UIDocument(_document), true, false);

            var generated = new ElevationFamilyGenerator(_document, IntPtr.Zero, Guid.NewGuid(), new EnvironmentSettings(),
                new EnvironmentInformation(null, "", "", "", "")).Generate(provider);

            Assert.True(generated);
            Assert.True(FenestrationElementInformationCollector.TryCollectFrom(window, out var information));
            Assert.Equal("Pos 7", _document.GetElement(window.GetTypeId()).Name);
            Assert.Equal(1524, information.ElementSize.Width, 6);
            Assert.Equal(914.4, information.ElementSize.Height, 6);
            Assert.Equal("<Elevation/>", Assert.IsType<SimpleAsBimElementOrigin>(information.ElementOrigin).GridXml);
            Assert.True(window.Pinned);
            Assert.Null(_document.GetElement(oldType.Id));
        }

        [Fact]
        public void WithoutItsTemplateFamilyNothingIsGeneratedAndTheOldTypeStays()
        {
            var oldType = Type("Old family", "Old");
            var door = Add(new DB.FamilyInstance { Category = oldType.Category });
            door.m_typeId = oldType.Id;
            var elevation = new ElevationModel(new Metadata(new Version(1, 12), new Version(1, 12), "SAB", "1", "1", DateTime.Now, "SAB"),
                FenestrationElementClassification.Door, new[] { FenestrationElementClassification.Door }) { Name = "Door" };
            var provider = new EditElevationWorkProvider(elevation, door.Id.IntegerValue, FenestrationElementClassification.Door,
                DB.FamilyHostingBehavior.Wall, 0, new UI.UIDocument(_document), false, false);

            Assert.False(new ElevationFamilyGenerator(_document, IntPtr.Zero, Guid.Empty, new EnvironmentSettings(),
                new EnvironmentInformation(null, "", "", "", "")).Generate(provider));
            Assert.Equal(oldType.Id, door.GetTypeId());
            Assert.NotNull(_document.GetElement(oldType.Id));
        }
    }
}
