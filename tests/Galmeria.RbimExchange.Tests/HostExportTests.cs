namespace Galmeria.RbimExchange.Tests
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Threading;
    using Galmeria.RBim.ProjectSettings.ExtractModelSetting;
    using Galmeria.RBim.RPlatform.General;
    using Galmeria.RbimExchange.Export.Factories;
    using Galmeria.RbimExchange.Export.Services;
    using Galmeria.RbimExchange.Import.ProgressWindow;
    using Galmeria.RBimExchangerCommon.Interfaces;
    using Galmeria.RBimExchangerCommon.Serializer;
    using Galmeria.RbimSerializer;
    using Galmeria.RbimSerializer.SerializableObjects;
    using Galmeria.RPlatform.Realization.Application;
    using Moq;
    using Xunit;
    using BoundarySegment = Autodesk.Revit.DB.BoundarySegment;
    using BuiltInParameter = Autodesk.Revit.DB.BuiltInParameter;
    using Category = Autodesk.Revit.DB.Category;
    using Document = Autodesk.Revit.DB.Document;
    using ElementId = Autodesk.Revit.DB.ElementId;
    using FamilyInstance = Autodesk.Revit.DB.FamilyInstance;
    using Level = Autodesk.Revit.DB.Level;
    using Line = Autodesk.Revit.DB.Line;
    using Parameter = Autodesk.Revit.DB.Parameter;
    using RevitApplication = Galmeria.RPlatform.Realization.Application.RevitApplication;
    using Room = Autodesk.Revit.DB.Architecture.Room;
    using SpatialElementType = Galmeria.RBim.ProjectSettings.ExtractModelSetting.SpatialElementType;
    using XYZ = Autodesk.Revit.DB.XYZ;

    public class HostExportTests
    {
        /// <summary>A host project (feet): a level at 10 ft and a room on it, bounded by two lines.</summary>
        private static unsafe Document NewHostDocument()
        {
            var document = new Document((global::ADocument*)null) { Title = "Tower" };
            Level level = document.Create.NewLevel(10);
            level.Name = "Level 1";
            level.UniqueId = "L1";
            var room = document.AddNewElement(new Room((object)null) { Name = "Office", Number = "101", UniqueId = "R1", LevelId = level.Id });
            var height = new Parameter((global::ADocument*)null, (global::ElementId*)null);
            height.Set(10d);
            room.BuiltInParameters[BuiltInParameter.ROOM_HEIGHT] = height;
            room.m_boundary.Add(new[] { Segment(new XYZ(0, 0, 10), new XYZ(10, 0, 10)), Segment(new XYZ(10, 0, 10), new XYZ(10, 5, 10)) });
            return document;
        }

        private static unsafe BoundarySegment Segment(XYZ start, XYZ end)
        {
            var line = new Line((global::GLine*)null, false);
            line.setEndPoints(start, end);
            return new BoundarySegment((global::RoomBoundarySegment*)null) { m_curve = line };
        }

        [Fact]
        public unsafe void AnInstanceFoundAsAFamilyInstanceAndByItsCategoryIsOneElementOfASet()
        {
            var host = new Document((global::ADocument*)null);
            var framing = new Category(null, null) { m_id = new ElementId(7) };
            host.AddNewElement(new FamilyInstance((global::FamilyInstance*)null) { Category = framing });
            var document = new RevitDocument(host, new RevitApplication(null));

            var elements = new HashSet<IRevitElement>(document.Filter.FamilyInstances());
            elements.UnionWith(document.Filter.GetElements(new[] { new RevitElementId(7) }));

            Assert.Single(elements);
        }

        [Fact]
        public void HostDocumentExportedThroughTheRealizationReadsBackInMm()
        {
            var document = new RevitDocument(NewHostDocument(), new RevitApplication(null));
            var provider = new ModelProvider(new ModelBuilderFactory(), new LevelFactory(), new SpatialElementFactory(), new GraphicsInfoFactory());
            var model = provider.GetModel(document, new ExtractModelSettings(new[] { SpatialElementType.Room }, false), () => { }, CancellationToken.None);
            var path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".rbim");
            try
            {
                new ExportToFileService(new ModelToFileSaver(), new ModelFormatter()).ExportModel(model, path, new ProgressWindowViewModel(), CancellationToken.None);
                var result = new ModelFormatter().Deserialize(File.ReadAllText(path), Mock.Of<IModelVersionUpdater<SerializableModel>>(), CancellationToken.None);

                Assert.Equal(DeserializeResultStatus.Ok, result.Status);
                var level = result.Model.Building.Levels.Single();
                Assert.Equal(("L1", "Level 1", 3048d), (level.Id, level.Name, Math.Round(level.Elevation, 6)));
                var room = level.SpatialElements.Single();
                Assert.Equal(("R1", "101", "Office", 3048d), (room.Id, room.Number, room.Name, Math.Round(room.UnboundedHeight, 6)));
                // Each boundary line gives its ends, in mm; the contour is closed by its first point.
                Assert.Equal(new[] { 0d, 3048, 3048, 3048, 0 }, room.OuterContour.Select(p => Math.Round(p.X, 6)));
                Assert.Equal(new[] { 0d, 0, 0, 1524, 0 }, room.OuterContour.Select(p => Math.Round(p.Y, 6)));
            }
            finally
            {
                File.Delete(path);
            }
        }
    }
}
