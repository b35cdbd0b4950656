namespace Galmeria.RbimExchange.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.IO;
    using System.Linq;
    using System.Threading;
    using Galmeria.Geometry.Objects;
    using Galmeria.Geometry.Objects.Mesh;
    using Galmeria.RBim.ProjectSettings.ExtractModelSetting;
    using Galmeria.RBim.RPlatform.General;
    using Galmeria.RBim.RPlatform.Geometry;
    using Galmeria.RBim.RPlatform.Types.Architecture;
    using Galmeria.RBim.RPlatform.Types.Mechanical;
    using Galmeria.RbimExchange.Export.Factories;
    using Galmeria.RbimExchange.Export.Services;
    using Galmeria.RbimExchange.Import.ProgressWindow;
    using Galmeria.RBimExchangerCommon.Interfaces;
    using Galmeria.RBimExchangerCommon.Serializer;
    using Galmeria.RbimSerializer;
    using Galmeria.RbimSerializer.SerializableObjects;
    using Galmeria.ValueObjects.Common;
    using Moq;
    using Xunit;

    public class ExportTests
    {
        private static Position3D P(double x, double y, double z) => new Point3D(x, y, z).ToPosition();

        /// <summary>A document with one level at 3 m, a room on it and a wall drawn by one triangle.</summary>
        private static Mock<IRevitDocument> NewDocument()
        {
            var document = new Mock<IRevitDocument> { DefaultValue = DefaultValue.Mock };
            var level = new Mock<IRevitLevel>();
            level.SetupGet(l => l.UniqueId).Returns("L1");
            level.SetupGet(l => l.Name).Returns("Level 1");
            level.SetupGet(l => l.Elevation).Returns(Coordinate.FromM(3));
            var edge = new Mock<ICurve>();
            edge.Setup(c => c.GetStartPoint()).Returns(P(0, 0, 3));
            edge.Setup(c => c.GetPoints()).Returns(new[] { P(0, 0, 3), P(4, 0, 3), P(4, 2, 3) });
            var room = new Mock<IRevitRoom>();
            room.SetupGet(r => r.UniqueId).Returns("R1");
            room.SetupGet(r => r.Number).Returns("101");
            room.SetupGet(r => r.RoomName).Returns("Office");
            room.SetupGet(r => r.RevitLevel).Returns(level.Object);
            room.SetupGet(r => r.UnboundedHeight).Returns(Distance.FromM(2.5));
            room.Setup(r => r.GetBoundarySegments()).Returns(new[] { new[] { edge.Object } });
            var triangles = new Mock<IComposedOfTriangles>();
            triangles.Setup(t => t.GetGraphicStyleCategory(document.Object)).Returns(RevitElementId.Invalid);
            triangles.Setup(t => t.GetTrianglesWithMaterialId()).Returns(new Dictionary<int, ReadOnlyCollection<MeshTriangle>>
            {
                [7] = new ReadOnlyCollection<MeshTriangle>(new[] { new MeshTriangle(new Point3D(0, 0, 3000), new Point3D(1000, 0, 3000), new Point3D(0, 0, 4000)) }),
            });
            var wall = new Mock<IRevitElement>();
            wall.SetupGet(w => w.UniqueId).Returns("W1");
            wall.SetupGet(w => w.CategoryName).Returns("Walls");
            wall.SetupGet(w => w.BoundingBox).Returns(new BoundingBox3D(P(0, 0, 3), P(1, 0, 4)));
            wall.Setup(w => w.GetGeometry()).Returns(new IGeometryObject[] { triangles.Object });
            document.Setup(d => d.Filter.Levels()).Returns(new[] { level.Object });
            document.Setup(d => d.Filter.Rooms()).Returns(new[] { room.Object });
            document.Setup(d => d.Filter.FamilyInstances()).Returns(new IRevitFamilyInstance[0]);
            document.Setup(d => d.Filter.GetElements(It.IsAny<IEnumerable<RevitElementId>>())).Returns(new[] { wall.Object });
            document.Setup(d => d.GetMaterial(new RevitElementId(7))).Returns((IRevitMaterial)null);
            return document;
        }

        [Fact]
        public void DocumentExportedToRbimFileReadsBackThroughTheVersionFormatter()
        {
            var provider = new ModelProvider(new ModelBuilderFactory(), new LevelFactory(), new SpatialElementFactory(), new GraphicsInfoFactory());
            var settings = new ExtractModelSettings(new[] { SpatialElementType.Room }, true);
            var model = provider.GetModel(NewDocument().Object, settings, () => { }, CancellationToken.None);
            var path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".rbim");
            try
            {
                new ExportToFileService(new ModelToFileSaver(), new ModelFormatter()).ExportModel(model, path, new ProgressWindowViewModel(), CancellationToken.None);
                var result = new ModelFormatter().Deserialize(File.ReadAllText(path), Mock.Of<IModelVersionUpdater<SerializableModel>>(), CancellationToken.None);

                Assert.Equal(DeserializeResultStatus.Ok, result.Status);
                var level = result.Model.Building.Levels.Single();
                Assert.Equal(("L1", "Level 1", 3000d), (level.Id, level.Name, level.Elevation));
                var room = level.SpatialElements.Single();
                Assert.Equal(("R1", "101", "Office", 2500d), (room.Id, room.Number, room.Name, room.UnboundedHeight));
                // The contour is in mm on the level and closed by its first point.
                Assert.Equal(new[] { 0d, 4000, 4000, 0 }, room.OuterContour.Select(p => p.X));
                Assert.Equal(new[] { 0d, 0, 2000, 0 }, room.OuterContour.Select(p => p.Y));
                var wall = level.GraphicElements.Single();
                Assert.Equal(("W1", "Walls", -3000d), (wall.Id, wall.Category, wall.Position.Z));
                var graphic = result.Model.Graphics[wall.GraphicIndices.Single()];
                Assert.Equal(7, graphic.MaterialId);
                Assert.Equal(new[] { 0d, 1000, 0 }, graphic.Triangles.Select(p => p.X));
                // A material the document does not have is written grey.
                Assert.Equal((7, (byte)127, 0), (result.Model.Materials.Single().Id, result.Model.Materials.Single().Red, result.Model.Materials.Single().Transparency));
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void ElementIsPlacedOnEachLevelItsBoxSpans()
        {
            var levels = new[] { 0d, 3, 6 }.Select(z => Mock.Of<IRevitLevel>(l => l.Elevation == Coordinate.FromM(z) && l.UniqueId == "L" + z)).ToList();

            var spanned = LevelUtils.GetIntersectedLevels(new BoundingBox3D(P(0, 0, 2), P(0, 0, 4)), levels).Select(l => l.UniqueId);
            var above = LevelUtils.GetIntersectedLevels(new BoundingBox3D(P(0, 0, 7), P(0, 0, 8)), levels).Select(l => l.UniqueId);

            Assert.Equal(new[] { "L0", "L3" }, spanned.OrderBy(id => id));
            Assert.Equal(new[] { "L6" }, above);
        }

        [Fact]
        public void ModelWithoutLevelsIsNotBuilt()
        {
            Assert.Throws<InvalidOperationException>(() => new ModelBuilder().Build());
        }
    }
}
