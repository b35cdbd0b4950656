using Xunit;

namespace RevitBranorioLink.Tests
{
    using Autodesk.Revit.DB;
    using Autodesk.Revit.UI;
    using CompoundStructure = Autodesk.Revit.DB.CompoundStructure;
    using CompoundStructureLayer = Autodesk.Revit.DB.CompoundStructureLayer;
    using Material = Autodesk.Revit.DB.Material;
    using MaterialFunctionAssignment = Autodesk.Revit.DB.MaterialFunctionAssignment;
    using WallType = Autodesk.Revit.DB.WallType;

    // The modules keep the model and the type caches in shared static arrays.
    [Collection("Shared model")]
    public class DrawElementsTests
    {
        [Fact]
        public unsafe void WallThickerThanTheBaseTypeGetsATypeWithItsThicknessAndMaterial()
        {
            Module_ModelSettings.ClearExtractedModelInfo();
            var doc = new Document((global::ADocument*)null);
            var structure = new CompoundStructure((global::CompoundStructure*)null);
            structure.m_layers.Add(new CompoundStructureLayer(0.656, MaterialFunctionAssignment.Structure, null));
            var baseType = new WallType((global::WallType*)null, true) { Name = "Generic - 200mm" };
            baseType.SetCompoundStructure(structure);
            doc.AddNewElement(baseType);
            var concrete = (Material)doc.GetElement(Material.Create(doc, "Concrete, Cast-in-Place gray"));
            Module_DrawElements.AvailableMaterialConcreteType = new[] { null, concrete };
            Module_DrawElements.nAvailableMaterialConcreteType = 1;
            var project = new UIDocument(doc);
            Module_DrawElements.getWallType(project);
            Command.rvt_createApp = new Autodesk.Revit.Creation.Application();
            Module_Declaration.WALLS[1] = new Module_Declaration.Walls_Structure { x2 = 5f, thickness = 0.3f, Height = 3f, type = 1, BelowAbove = Module_Declaration.sLocation.Above };

            Assert.True(Module_DrawElements.CreateWall(doc.Create.NewLevel(0), doc.Create.NewLevel(9.84), 1, project));

            CompoundStructureLayer layer = Module_DrawElements.AvailableWallType[Module_DrawElements.nAvailableWallType].GetCompoundStructure().GetLayers()[0];
            Assert.Equal(0.3 / 0.3048, layer.Width, 4);
            Assert.Equal(concrete.Id.IntegerValue, layer.MaterialId.IntegerValue);
            Assert.Equal(0.656, baseType.GetCompoundStructure().GetLayers()[0].Width);
        }

        [Fact]
        public unsafe void WallIsCreatedWithTheBaseTypesMaterialWhenNoConcreteMaterialIsCached()
        {
            Module_ModelSettings.ClearExtractedModelInfo();
            var doc = new Document((global::ADocument*)null);
            var structure = new CompoundStructure((global::CompoundStructure*)null);
            structure.m_layers.Add(new CompoundStructureLayer(0.656, MaterialFunctionAssignment.Structure, null));
            var baseType = new WallType((global::WallType*)null, true) { Name = "Generic - 200mm" };
            baseType.SetCompoundStructure(structure);
            doc.AddNewElement(baseType);
            Module_DrawElements.AvailableMaterialConcreteType = null;
            var project = new UIDocument(doc);
            Module_DrawElements.getWallType(project);
            Command.rvt_createApp = new Autodesk.Revit.Creation.Application();
            Module_Declaration.WALLS[1] = new Module_Declaration.Walls_Structure { x2 = 5f, thickness = 0.3f, Height = 3f, type = 1, BelowAbove = Module_Declaration.sLocation.Above };

            Assert.True(Module_DrawElements.CreateWall(doc.Create.NewLevel(0), doc.Create.NewLevel(9.84), 1, project));

            Assert.Equal(0.3 / 0.3048, Module_DrawElements.AvailableWallType[Module_DrawElements.nAvailableWallType].GetCompoundStructure().GetLayers()[0].Width, 4);
        }

        [Fact]
        public unsafe void LineAndPointLoadsAreHostedOnASketchPlaneAtTheirLevel()
        {
            Module_ModelSettings.ClearExtractedModelInfo();
            var doc = new Document((global::ADocument*)null);
            Command.rvt_createApp = new Autodesk.Revit.Creation.Application();
            var project = new UIDocument(doc);
            Level level = doc.Create.NewLevel(9.84);
            Module_Declaration.LINELOADS[1] = new Module_Declaration.LineLoad_Structure { x2 = 3f, magnitute = 5f };
            Module_Declaration.POINTLOADS[1] = new Module_Declaration.PointLoad_Structure { x = 1f, magnitute = 5f };

            Assert.True(Module_DrawElements.CreateLineload(level, 1, project));
            // The point load is made before its load case is looked up in the host's case list, which is native.
            Record.Exception(() => Module_DrawElements.CreatePointload(level, 1, project));

            var planes = new FilteredElementCollector(doc).OfClass(typeof(SketchPlane)).ToElements();
            Assert.Equal(2, planes.Count);
            Assert.All(planes, plane => Assert.Equal(9.84, ((SketchPlane)plane).m_plane.Origin.Z, 6));
        }

        [Fact]
        public unsafe void FreeAreaLoadPressureIsConvertedLikeTheHostedLoad()
        {
            Module_ModelSettings.ClearExtractedModelInfo();
            var doc = new Document((global::ADocument*)null);
            Command.rvt_createApp = new Autodesk.Revit.Creation.Application();
            Module_Declaration.AREALOADS[1] = new Module_Declaration.AreaLoad_Structure { ncorner = 4, x = new[] { 0f, 0f, 4f, 4f, 0f }, y = new[] { 0f, 0f, 0f, 3f, 3f }, pressure = new[] { 0f, 5f } };

            // The load is made before its load case is looked up in the host's case list, which is native.
            Record.Exception(() => Module_DrawElements.CreateAreaload(1, doc.Create.NewLevel(0), 1, new UIDocument(doc)));

            var load = (Autodesk.Revit.DB.Structure.AreaLoad)new FilteredElementCollector(doc).OfClass(typeof(Autodesk.Revit.DB.Structure.AreaLoad)).ToElements()[0];
            Assert.Equal(-5000 * 0.3048, load.Force1.Z, 1);
        }

        [Fact]
        public unsafe void CombinationsOfOneDocumentShareOneLoadUsage()
        {
            Module_ModelSettings.ClearExtractedModelInfo();
            Module_ModelSettings.SetLoadCombinationAndLoadCase(Module_Declaration.LCASE_MAX_SLABS4);
            var doc = new Document((global::ADocument*)null);
            var app = new UIApplication(null) { ActiveUIDocument = new UIDocument(doc) };

            Module_DrawElements.create_Newloadcombination_SLABS4(1, app);
            Module_DrawElements.create_Newloadcombination_SLABS4(2, app);

            Assert.Single(new FilteredElementCollector(doc).OfClass(typeof(Autodesk.Revit.DB.Structure.LoadUsage)).ToElements());
        }

        [Fact]
        public unsafe void FourCornerAreaLoadIsClosedEvenWhereTheSlabOfTheSameNumberIsATriangle()
        {
            Module_ModelSettings.ClearExtractedModelInfo();
            var doc = new Document((global::ADocument*)null);
            Command.rvt_createApp = new Autodesk.Revit.Creation.Application();
            var loadType = new Autodesk.Revit.DB.Structure.AreaLoadType((global::AreaLoadType*)null, true) { Name = "Areaload_A" };
            doc.AddNewElement(loadType);
            Module_DrawElements.AvailableArealoadType = new[] { null, loadType };
            Module_DrawElements.nAvailableArealoadType = 1;
            Module_Declaration.SLABS[1] = new Module_Declaration.Slabs_Structure { ncorner = 4, x = new[] { 0f, 0f, 5f, 0f, 0f }, y = new[] { 0f, 0f, 0f, 5f, 0f } };
            Module_Declaration.AREALOADS[1] = new Module_Declaration.AreaLoad_Structure { ncorner = 4, x = new[] { 0f, 0f, 4f, 4f, 0f }, y = new[] { 0f, 0f, 0f, 3f, 3f }, pressure = new[] { 0f, 5f } };

            // The load is made before its load case is looked up in the host's case list, which is native.
            Record.Exception(() => Module_DrawElements.CreateAreaload(1, doc.Create.NewLevel(0), 1, new UIDocument(doc)));

            var load = (Autodesk.Revit.DB.Structure.AreaLoad)new FilteredElementCollector(doc).OfClass(typeof(Autodesk.Revit.DB.Structure.AreaLoad)).ToElements()[0];
            Assert.Equal(4, load.get_NumCurves(0));
        }

        [Fact]
        public unsafe void ComplexColumnIsPlacedAtItsPositionInFeetLikeTheOtherShapes()
        {
            Module_ModelSettings.ClearExtractedModelInfo();
            var doc = new Document((global::ADocument*)null);
            Command.rvt_createApp = new Autodesk.Revit.Creation.Application();
            var rectangular = new FamilySymbol((global::FamilySymbol*)null) { Name = "Rectangular Column" };
            doc.AddNewElement(rectangular);
            Module_DrawElements.iColumnSymbolType_RectangularShape = rectangular;
            Module_DrawElements.AvailableColumnType = new FamilySymbol[1];
            Module_DrawElements.nAvailableColumnType = 0;
            Module_Declaration.COLUMNS[1] = new Module_Declaration.Cols_Structure { label = "C1", Shape = Module_Declaration.Shape.Complex, x = 3.048f, y = 6.096f, Height = 3f };

            // The column is placed before its offsets and sizes are set, parameters that the stand-in's new instance lacks.
            Record.Exception(() => Module_DrawElements.CreateColumn(doc.Create.NewLevel(0), doc.Create.NewLevel(9.84), 1, new UIDocument(doc)));

            var column = (FamilyInstance)new FilteredElementCollector(doc).OfClass(typeof(FamilyInstance)).ToElements()[0];
            XYZ point = ((LocationPoint)column.Location).Point;
            Assert.Equal(10, point.X, 3);
            Assert.Equal(20, point.Y, 3);
        }
    }
}
