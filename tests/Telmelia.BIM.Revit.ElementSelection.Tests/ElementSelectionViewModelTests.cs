using System;
using System.Linq;
using Telmelia.BIM.Revit.Core.Settings;
using Telmelia.BIM.Revit.ElementSelection;
using Telmelia.BIM.Revit.Elevation.Model;
using Xunit;
using DB = Autodesk.Revit.DB;

namespace Telmelia.BIM.Revit.ElementSelection.Tests
{
    public class ElementSelectionViewModelTests
    {
        private static readonly Metadata Current = new Metadata(new Version(1, 12), new Version(1, 12), "L2B", "1.0", "1.0", new DateTime(2026, 1, 2), "Designer");

        private static ElevationModel Elevation(string name, params FenestrationElementClassification[] valid)
        {
            return new ElevationModel(Current, valid[0], valid) { Name = name, Width = 1230, Height = 2010, SurfaceTotal = 2.5 };
        }

        private static (ElementSelectionImportViewModel, EnvironmentSettings) ImportViewModel(bool allowUserSelection)
        {
            var settings = new EnvironmentSettings();
            settings.SillHeightSettings.SillHeightWindows = 900;
            settings.SillHeightSettings.SillHeightDoors = 0;
            var factory = new ParameterDescriptionGroupFactory(DB.DisplayUnit.METRIC);
            return (new ElementSelectionImportViewModel(allowUserSelection, factory, settings), settings);
        }

        [Fact]
        public void ImportRowOffersTheElevationsClassesWithSillHeightsAndItsValuesInMetricUnits()
        {
            var (viewModel, _) = ImportViewModel(true);

            var row = viewModel.CreateElement(Current, Elevation("Pos 1", FenestrationElementClassification.Window, FenestrationElementClassification.Door));

            Assert.True(row.Checked);
            Assert.Equal(FenestrationElementClassification.Window, row.ElementCategory.SelectedItem.Classification);
            Assert.Equal(new[] { "900", "0" }, row.ElementCategory.Items.Select(item => item.SillHeight.InputValue));
            Assert.Equal(DB.FamilyHostingBehavior.Wall, row.ElementHosting.SelectedItem.HostingBehavior);
            Assert.Equal("1230,00", row.Width.Replace('.', ','));
            var values = row.ParameterDescriptionGroups.SelectMany(group => group.Parameters).ToDictionary(p => p.Caption, p => p.Value);
            Assert.Equal(1230, double.Parse(values["Breite"].Replace(" mm", "")), 6);
            Assert.Equal(900, double.Parse(values["Höhe Schwelle/Brüstung"].Replace(" mm", "")), 6);
            Assert.Equal(2.5, double.Parse(values["Fläche"].Replace(" m²", "")), 6);
            Assert.Equal(3, row.InformationItems.Count);
        }

        [Fact]
        public void ContinuingNeedsATickedRowAndTheClassMenuOnlySetsRowsThatOfferIt()
        {
            var (viewModel, _) = ImportViewModel(true);
            var window = viewModel.CreateElement(Current, Elevation("W", FenestrationElementClassification.Window, FenestrationElementClassification.Door));
            var wall = viewModel.CreateElement(Current, Elevation("F", FenestrationElementClassification.CurtainWall));
            viewModel.Elements.Add(window);
            viewModel.Elements.Add(wall);
            viewModel.SelectedElement = window;
            Assert.True(viewModel.CanContinue);

            var classMenu = viewModel.ContextMenuItems.Single(item => item.Header == "Familienkategorie");
            Assert.Equal(new[] { "Fensterelement", "Türelement", "Fassadenelement" }, classMenu.Items.Select(item => item.Header));
            classMenu.Items.Single(item => item.Header == "Türelement").OnClick(null, EventArgs.Empty);
            Assert.Equal(FenestrationElementClassification.Door, window.ElementCategory.SelectedItem.Classification);
            Assert.Equal(FenestrationElementClassification.CurtainWall, wall.ElementCategory.SelectedItem.Classification);

            viewModel.ContextMenuItems.Single(item => item.Header == "Selektion").Items.Single(item => item.Header == "Keine").OnClick(null, EventArgs.Empty);
            Assert.False(viewModel.CanContinue);
            Assert.DoesNotContain(viewModel.ContextMenuItems, item => item.Header == "Familienkategorie");
        }

        [Fact]
        public void SortingByAColumnReordersTheRows()
        {
            var (viewModel, _) = ImportViewModel(false);
            foreach (var name in new[] { "B", "C", "A" })
                viewModel.Elements.Add(viewModel.CreateElement(Current, Elevation(name, FenestrationElementClassification.Window)));

            var nameColumn = viewModel.Columns.OfType<Dialogs.ElementSelection.Templates.TextColumnTemplate>().Single(column => column.Binding == "Name");
            nameColumn.Sort(System.ComponentModel.ListSortDirection.Descending);

            Assert.Equal(new[] { "C", "B", "A" }, viewModel.Elements.Select(element => element.Name));
            Assert.DoesNotContain(viewModel.Columns, column => column is Dialogs.ElementSelection.Templates.CheckBoxColumnTemplate);
        }
    }
}
