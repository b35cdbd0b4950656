using System.Linq;
using Telmelia.BIM.Revit.ElementSelection;
using Telmelia.BIM.Revit.FamilyGeneration.FenestrationElements;
using Xunit;
using DB = Autodesk.Revit.DB;

namespace Telmelia.BIM.Revit.ElementSelection.Tests
{
    public unsafe class ElementSelectionExportViewModelTests
    {
        [Fact]
        public void ExportRowsAreTickedWhenSelectedAndShowTheDoorsMarkAndLevel()
        {
            var document = new DB.Document((global::ADocument*)null);
            var level = new DB.Level((global::Level*)null) { Name = "OG 1" };
            var type = new DB.FamilySymbol((global::FamilySymbol*)null) { Name = "T90" };
            type.Category = new DB.Category(null, null) { m_id = new DB.ElementId(DB.BuiltInCategory.OST_Doors) };
            var door = new DB.FamilyInstance { Category = type.Category };
            foreach (var element in new DB.Element[] { level, type, door })
            {
                document.AddNewElement(element);
                element.Document = document;
            }
            door.m_typeId = type.Id;
            door.LevelId = level.Id;
            var mark = new DB.Parameter((global::ADocument*)null, (global::ElementId*)null) { Id = new DB.ElementId(DB.BuiltInParameter.ALL_MODEL_MARK) };
            mark.setValue("D-01");
            door.Parameters.Insert(mark);
            Assert.True(FenestrationElementInformationCollector.TryCollectFrom(door, out var information));

            var viewModel = new ElementSelectionExportViewModel(true, new ParameterDescriptionGroupFactory(DB.DisplayUnit.METRIC), ElementSelectionExportType.Export);
            var row = viewModel.CreateElement(new[] { door.Id }, information);
            var other = viewModel.CreateElement(new DB.ElementId[0], information);
            viewModel.Elements.Add(row);

            Assert.True(row.Checked);
            Assert.False(other.Checked);
            Assert.Equal("D-01", row.Mark);
            Assert.Equal("OG 1", row.Level);
            Assert.Equal("T90", row.FamilySymbolName);
            Assert.Equal("Türelement", row.Classification);
            Assert.False(viewModel.CanContinue);
            viewModel.SelectedElement = row;
            Assert.True(viewModel.CanContinue);
        }
    }
}
