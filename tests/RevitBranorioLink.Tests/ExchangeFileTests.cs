using System;
using System.Drawing;
using System.IO;
using System.Linq;
using Xunit;

namespace RevitBranorioLink.Tests
{
    // The modules keep the model in shared static arrays, so these tests run one after another.
    [Collection("Shared model")]
    public class ExchangeFileTests
    {
        private static void OneLevelWithABeam(Module_Declaration.ExportImportType format)
        {
            Module_ModelSettings.ClearExtractedModelInfo();
            Module_ModelSettings.SetVariables(format);
            Module_Declaration.NLEVEL = 1;
            Module_Declaration.LEVELS[1].ID = 7;
            Module_Declaration.LEVELS[1].Name = "1001";
            Module_Declaration.LEVELS[1].Elevation = 3f;
            Module_Declaration.SELECTED_LEVELINDEX = 1;
            Module_Declaration.NBEAM = 1;
            Module_Declaration.BEAMS[1].levelID = 7;
            Module_Declaration.BEAMS[1].label = "B1";
            Module_Declaration.BEAMS[1].x2 = 6f;
            Module_Declaration.BEAMS[1].width = 0.3f;
            Module_Declaration.BEAMS[1].depth = 0.6f;
        }

        private static string[] Written(Action<string> export)
        {
            string file = Path.GetTempFileName();
            export(file);
            string[] lines = Array.ConvertAll(File.ReadAllLines(file), line => line.Trim());
            File.Delete(file);
            return lines;
        }

        [Fact]
        public void SlabsFileExportedForALevelImportsItsBeam()
        {
            OneLevelWithABeam(Module_Declaration.ExportImportType.SLAB4);
            string file = Path.GetTempFileName();
            int ierr = -1;
            Module_SLABS4.Export2SLABS(file, ref ierr);
            Assert.Equal(0, ierr);

            Module_SLABS4.ImportSlab4Datafile(file, ref ierr);
            File.Delete(file);
            Assert.Equal(0, ierr);
            Assert.Equal(1, Module_Declaration.NBEAM);
            Assert.Equal(6f, Module_Declaration.BEAMS[1].x2);
            Assert.Equal(0.6f, Module_Declaration.BEAMS[1].depth);
        }

        [Fact]
        public void BuildingFileGivesEachLevelTheRiseToTheNextAndTheTopNone()
        {
            OneLevelWithABeam(Module_Declaration.ExportImportType.RCBuilding);
            Module_Declaration.NLEVEL = 2;
            Module_Declaration.LEVELS[2].Name = "1002";
            Module_Declaration.LEVELS[2].Elevation = 6.5f;
            int ierr = 0;
            string[] lines = Written(file => Module_RCBuilding.Export2RCBuilding2009(file, ref ierr));

            Assert.Equal("BUILDING 2009", lines[0]);
            int levels = Array.IndexOf(lines, "Level Info");
            Assert.Equal(new[] { "1001", "3", "3.5" }, new[] { lines[levels + 2], lines[levels + 3], lines[levels + 4] });
            Assert.Equal(new[] { "1002", "6.5", "0" }, new[] { lines[levels + 14], lines[levels + 15], lines[levels + 16] });
        }

        [Fact]
        public void ExportIntoAMissingFolderReportsTheFailure()
        {
            OneLevelWithABeam(Module_Declaration.ExportImportType.RCBuilding);
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString(), "model.rcb");
            int ierr = 0;
            Module_RCBuilding.Export2RCBuilding2009(file, ref ierr);
            Assert.Equal(1, ierr);
            Assert.NotEqual("Export successfully.", Module_Declaration.Form1.RichTextBox1.Text);

            ierr = 0;
            Module_SLABS4.Export2SLABS(Path.ChangeExtension(file, "slb"), ref ierr);
            Assert.Equal(1, ierr);
            Assert.NotEqual("Export successfully.", Module_Declaration.Form1.RichTextBox1.Text);
        }

        [Fact]
        public void PanelsFileIsWrittenInImperialUnits()
        {
            Module_PanelsPlus.Set_up_PanelsPlus();
            int ierr = -1;
            string[] lines = Written(file => Module_PanelsPlus.file_save_PanelsPlus(file, ref ierr));

            Assert.Equal(0, ierr);
            Assert.Equal("PANELS", lines[0]);
            int units = Array.IndexOf(lines, "UNITS");
            Assert.Equal("2", lines[units + 1]);
            Assert.Contains("in", lines);
        }

        [Fact]
        public void BuildingFileKeepsLoadAndOpeningFieldsApartWhereTheDecimalSeparatorIsAComma()
        {
            OneLevelWithABeam(Module_Declaration.ExportImportType.RCBuilding);
            Module_Declaration.NLINELOAD = 1;
            Module_Declaration.LINELOADS[1].x2 = 2.5f;
            Module_Declaration.LINELOADS[1].magnitute = 1.5f;
            Module_Declaration.LINELOADS[1].levelID = 7;
            Module_Declaration.NWALL = 1;
            Module_Declaration.WALLS[1].levelID = 7;
            Module_Declaration.WALLS[1].hasDoorWindow = 1;
            Module_Declaration.WALLS[1].nDoorWindows = 1;
            Module_Declaration.WALLS[1].DoorWindows = new Module_Declaration.Wall_DoorWindow_structure[2];
            Module_Declaration.WALLS[1].DoorWindows[1].x0 = 1.5f;
            Module_Declaration.WALLS[1].DoorWindows[1].width = 0.9f;
            Module_Declaration.WALLS[1].DoorWindows[1].height = 2.1f;
            var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
            string[] lines;
            try
            {
                int ierr = 0;
                lines = Written(file => Module_RCBuilding.Export2RCBuilding2009(file, ref ierr));
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = culture;
            }

            string opening = lines[Array.IndexOf(lines, "Door/Windows") + 2];
            Assert.Equal("1.5,0,0.9,2.1", opening);
            string lineLoad = lines[Array.IndexOf(lines, "LINE LOAD 2009") + 2];
            Assert.Equal(new[] { "0", "0", "2.5", "0", "1.5" }, lineLoad.Split(',').Skip(2).Take(5).ToArray());
        }

        [Fact]
        public void PanelsFileSavedTwiceWritesTheSamePanelsInEitherUnits()
        {
            foreach (int units in new[] { 1, 2 })
            {
                Module_PanelsPlus.Set_up_PanelsPlus();
                Module_Declaration.UNITS = units;
                Module_Declaration.NWALL = 1;
                Module_Declaration.WALLS[1].x2 = 3f;
                Module_Declaration.WALLS[1].nBoundadryCorner = 4;
                Module_Declaration.WALLS[1].BoundaryCorners = new[] { default(PointF), new PointF(0f, 0f), new PointF(3f, 0f), new PointF(3f, 2.5f), new PointF(0f, 2.5f) };
                Module_Declaration.WALLS[1].nDoorWindows = 1;
                Module_Declaration.WALLS[1].DoorWindows = new Module_Declaration.Wall_DoorWindow_structure[2];
                Module_Declaration.WALLS[1].DoorWindows[1].x0 = 1f;
                Module_Declaration.WALLS[1].DoorWindows[1].width = 0.9f;
                Module_Declaration.WALLS[1].DoorWindows[1].height = 2.1f;
                Module_Declaration.WALLS[1].DoorWindows[1].nPointProfile = 4;
                int ierr = 0;
                string[] first = Written(file => Module_PanelsPlus.file_save_PanelsPlus(file, ref ierr));
                string[] second = Written(file => Module_PanelsPlus.file_save_PanelsPlus(file, ref ierr));

                Assert.Equal(first.Skip(4), second.Skip(4));
            }
        }
    }
}
