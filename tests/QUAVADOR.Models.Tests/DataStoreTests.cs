using QUAVADOR.DotNetUtils;
using QUAVADOR.Models;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows;
using Xunit;

namespace QUAVADOR.Models.Tests
{
    /// <summary>
    /// The store's folder comes from the project id in the program's INI file, which each test
    /// points at a folder of its own under the temp folder.
    /// </summary>
    public class DataStoreTests : IDisposable
    {
        private readonly string projectId = "t" + Guid.NewGuid().ToString("N");

        public DataStoreTests()
        {
            File.WriteAllText(Path.Combine(AppBaseInfo.AppRunPath, "Config.ini"), "[Other]\r\nID = other\r\n[CurProject]\r\nID = " + projectId + "\r\n");
        }

        public void Dispose()
        {
            Directory.Delete(Path.Combine(Path.GetTempPath(), "Revit", projectId), true);
        }

        private static FloorData Floor(string name, string dataType = null)
        {
            var fd = new FloorData { Name = name, DataType = dataType };
            fd.Lines.Add(new List<Point> { new Point(0, 0), new Point(3.5, 4) });
            return fd;
        }

        [Fact]
        public void WallFloorsAreStoredInTheProjectFolderOnePerNameAndReadBack()
        {
            DrawDataServer.SaveWallFloorData(Floor("F1.rvt"));
            DrawDataServer.SaveWallFloorData(Floor("F2"));
            DrawDataServer.SaveWallFloorData(Floor("F1"));

            var walls = DrawDataServer.GetWallData();
            Assert.Equal(new[] { "F2", "F1" }, walls.FloorDatas.Select(f => f.Name));
            Assert.Equal(new Point(3.5, 4), walls.FloorDatas[1].Lines[0][1]);

            var dbFolder = Path.Combine(Path.GetTempPath(), "Revit", projectId, "DB");
            var file = Path.GetFileName(Assert.Single(Directory.GetFiles(dbFolder)));
            Assert.Matches(@"^WallDatas-\d{14}-new\.json$", file);
            Assert.Matches(@"^\d{4}-\d{2}-\d{2} \d{2}:\d{2}:\d{2}$", DbHelper.GetTimestamp<WallData>());
        }

        [Fact]
        public void WaterFloorsWithoutLinesAreSkippedAndOneFloorKeepsOneEntryPerDataType()
        {
            DrawDataServer.SaveWaterFloorData(null);
            DrawDataServer.SaveWaterFloorData(new FloorData { Name = "F1" });
            Assert.Null(DrawDataServer.GetWaterData());

            DrawDataServer.SaveWaterFloorData(Floor("F1", "Supply"));
            DrawDataServer.SaveWaterFloorData(Floor("F1.rvt", "Drain"));
            DrawDataServer.SaveWaterFloorData(Floor("F1", "Supply"));

            Assert.Equal(new[] { "Drain", "Supply" }, DrawDataServer.GetWaterData().FloorDatas.Select(f => f.DataType));
        }

        [Fact]
        public void SpacesComeBackWithOnlyTheAskedRelations()
        {
            var space = new SgSpace("S1", "Hall");
            space.AdjacentSpaces.Add(new AdjacentSpace { RelatedEnum = SpaceRelatedEnum.Adjacent });
            space.AdjacentSpaces.Add(new AdjacentSpace { RelatedEnum = SpaceRelatedEnum.Ventilation | SpaceRelatedEnum.Radiation });
            space.AdjacentSpaces.Add(null);
            space.UpElements.Add(new AdjacentSpace { RelatedEnum = SpaceRelatedEnum.Crossing });
            var floor = new FloorSpaceData { Name = "F1.rvt" };
            floor.EndPoints.Add(space);
            DrawDataServer.SaveSpaceFloorData(new List<FloorSpaceData> { floor }, new List<string> { "F1" });

            var loaded = DrawDataServer.GetSpaceData(SpaceRelatedEnum.Radiation).FloorDatas.Single();
            Assert.Equal("F1", loaded.Name);
            var related = Assert.Single(loaded.EndPoints.Single().AdjacentSpaces);
            Assert.Equal(SpaceRelatedEnum.Ventilation | SpaceRelatedEnum.Radiation, related.RelatedEnum);
            Assert.Empty(loaded.EndPoints.Single().UpElements);
        }

        [Fact]
        public void LogicTreeIsSavedAndLoadedWithItsBranches()
        {
            var root = new LogicNode { Id = 1, RelationType = ChildrenRelationType.ParallelCon };
            var branch = new LogicNode { Id = 2 };
            branch.Elements.Add(new SgElement("E7", "Pump"));
            root.Nodes.Add(branch);
            root.Nodes.Add(new LogicNode { Id = 3, RelationType = ChildrenRelationType.AddOnSystem });
            DrawDataServer.SaveAsFile(root);

            var loaded = DrawDataServer.GetLogicNode();
            Assert.Equal(ChildrenRelationType.ParallelCon, loaded.RelationType);
            Assert.Equal(new[] { 2, 3 }, loaded.Nodes.Select(n => n.Id));
            Assert.Equal("Pump", loaded.Nodes[0].Elements.Single().Name);
            Assert.Equal(ChildrenRelationType.AddOnSystem, loaded.Nodes[1].RelationType);
        }

        [Fact]
        public void ATableWhoseNameStartsAnothersLeavesThatOnesFile()
        {
            DrawDataServer.SaveDuctFloorData(Floor("F1"));
            DrawDataServer.SaveAsFile(new AcWater(), "Duct");
            DrawDataServer.ClearData<AcWater>("Duct");

            Assert.Equal("F1", DrawDataServer.GetDuctData().FloorDatas.Single().Name);
        }

        [Fact]
        public void MissingDataGivesAnEmptyListOrNothing()
        {
            Assert.Empty(DrawDataServer.GetData<List<WallData>>("Nothing"));
            Assert.Null(DrawDataServer.GetData<WallData>("Nothing"));
            Assert.Null(DbHelper.GetTimestamp<WallData>());
        }
    }
}
