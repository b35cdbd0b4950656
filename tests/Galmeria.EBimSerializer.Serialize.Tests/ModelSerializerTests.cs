using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using Galmeria.EBimSerializer.Serialize;
using Galmeria.EBimSerializer.Serialize.Profiles;
using Galmeria.EBimSerializer.Serialize.SerializableObjects;
using Galmeria.EBimSerializer.Serialize.Serializers;
using Galmeria.EBimSerializer.Serialize.Shapes;
using Galmeria.Geometry.Objects;
using Galmeria.RBimExchangerCommon.Serializer;
using Galmeria.Utils.Point3d;
using Galmeria.ValueObjects.Common;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Galmeria.EBimSerializer.Serialize.Tests
{
    public class ModelSerializerTests
    {
        private sealed class MessageHandler : IDeserializeResultMessageHandler
        {
            public DeserializeVersionModelResult<SerializableModel> Result;
            public void ShowMessage(DeserializeVersionModelResult<SerializableModel> result) => Result = result;
        }

        private static readonly Color Red = new Color(200, 10, 20, 30);

        private static Position3D P(double x, double y, double z) => new Point3D(x, y, z).ToPosition();
        private static Position2D P(double x, double y) => new Point2D(x, y).ToPosition();

        private static RotationAngles Angles(double z, double y, double x) =>
            new RotationAngles(Angle.FromDegrees(z), Angle.FromDegrees(y), Angle.FromDegrees(x));

        private static ModelSerializer NewSerializer() =>
            new ModelSerializer(new ProfileSerializer(), new GraphicSerializer(), new ModelFormatter(), new ModelVersionUpdater());

        private static Model NewModel()
        {
            var graphics = new GraphicObjects();
            graphics.Add(new EBimBox(Distance.FromM(1.5), Distance.FromMm(250), Distance.FromM(3), P(1, 2, 3), Angles(90, 0, 15), Red));
            graphics.Add(new EBimCone(Distance.FromM(0.5), Distance.FromM(0.1), Distance.FromM(2), P(-1, 0, 4), Angles(0, 45, 0), Red));
            graphics.Add(new EBimSphere(Distance.FromM(0.75), P(0, 0, 0.5), Red));
            graphics.Add(new EBimLine(P(0, 0, 0), P(5, 0, 0), Angles(10, 20, 30), Red));
            var mesh = new Mesh(new[] { P(0, 0, 0), P(1, 0, 0), P(0, 1, 0) }, new[] { 0, 1, 2 });
            graphics.Add(new EBimCustomGraphic(new[] { new ShellEntity(mesh, new Color(1, 2, 3, 0)) }, P(7, 8, 9), Angles(0, 0, 0)));

            var profiles = new ProfileObjects();
            var circle = new EBimCircleProfile(P(0.1, 0.2), Distance.FromM(0.05), Red);
            var polyLine = new EBimPolyLineProfile(new[] { P(0, 0), P(0.2, 0), P(0.2, 0.1) }, Red);
            profiles.Add(circle);
            profiles.Add(polyLine);
            graphics.Add(new EBimSectionTraceGraphic(polyLine, new[] { P(0, 0, 0), P(0, 0, 3) }));

            var transformation = new Transformation(new Vector3D(0, 1, 0), new Vector3D(-1, 0, 0), new Vector3D(0, 0, 1));
            var element = new Element("Ducts", P(1, 1, 0), new[] { new PropertyInfo("Mark", true, "D-1") }, transformation,
                "Duct family", new EBimGlobalId(1, 0xFFFFFFF0, 3)) { GraphicIndices = new[] { 0, 5 } };
            var connector = new Connector("C1", new[] { P(0, 0, 0), P(1, 0, 0) }, new PropertyInfo[0], transformation,
                new EBimGlobalId(2, 5, 6), "Pipes") { ProfileIndices = new[] { 0 } };

            return new Model(graphics, new[] { element }, profiles, new[] { connector }, "model-1");
        }

        [Fact]
        public void ModelWrittenToRbimFileReadsBackAsTheSameModel()
        {
            var model = NewModel();
            var path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".rbim");
            try
            {
                File.WriteAllText(path, NewSerializer().Serialize(model));
                var handler = new MessageHandler();
                var read = NewSerializer().Deserialize(File.ReadAllText(path), CancellationToken.None, handler);

                Assert.Null(handler.Result);
                Assert.Equal("model-1", read.Id);
                Assert.Equal(model.GraphicObjects.Count, read.GraphicObjects.Count);
                for (var i = 0; i < model.GraphicObjects.Count; i++)
                {
                    Assert.Equal(model.GraphicObjects[i], read.GraphicObjects[i]);
                    Assert.Equal(model.GraphicObjects[i].GetChecksum(), read.GraphicObjects[i].GetChecksum());
                }
                Assert.Equal(model.ProfileObjects[0], read.ProfileObjects[0]);
                Assert.Equal(model.ProfileObjects[1], read.ProfileObjects[1]);

                var element = read.Elements.Single();
                Assert.Equal(("Ducts", "Duct family", P(1, 1, 0)), (element.Category, element.FamilyName, element.Position));
                Assert.Equal(new[] { 0, 5 }, element.GraphicIndices);
                Assert.Equal(model.Elements[0].Properties, element.Properties);
                Assert.Equal(model.Elements[0].GlobalId, element.GlobalId);
                Assert.Equal(new[] { 0d, 1d, 0d }, new[] { element.Transformation.AxisX.X, element.Transformation.AxisX.Y, element.Transformation.AxisX.Z });
                Assert.Equal(-1d, element.Transformation.AxisY.X);

                var connector = read.Connectors.Single();
                Assert.Equal(("C1", "Pipes"), (connector.Name, connector.Category));
                Assert.Equal(model.Connectors[0].Points, connector.Points);
                Assert.Equal(new[] { 0 }, connector.ProfileIndices);
                Assert.Equal(model.Connectors[0].GlobalId, connector.GlobalId);
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void VersionZeroFileIsUpgradedAndConnectorsGetAnEmptyCategory()
        {
            var json = JObject.Parse(NewSerializer().Serialize(NewModel()));
            json["VersionId"] = 0;
            ((JObject)json["Connectors"][0]).Remove("Category");

            var read = NewSerializer().Deserialize(json.ToString(), CancellationToken.None, new MessageHandler());

            Assert.Equal(string.Empty, read.Connectors.Single().Category);
        }

        [Theory]
        [InlineData("ModelId", "OtherModel", DeserializeResultStatus.WrongModelData)]
        [InlineData("VersionId", "2", DeserializeResultStatus.TryOpenNewerVersion)]
        [InlineData("Id", null, DeserializeResultStatus.UndefinedError)]
        public void FileThatCannotBeReadIsReportedAndGivesNoModel(string field, string value, DeserializeResultStatus status)
        {
            var json = JObject.Parse(NewSerializer().Serialize(NewModel()));
            json[field] = value;
            var handler = new MessageHandler();

            Assert.Null(NewSerializer().Deserialize(json.ToString(), CancellationToken.None, handler));
            Assert.Equal(status, handler.Result.Status);
        }

        [Fact]
        public void TypeNameFromAnotherAssemblyIsRefused()
        {
            var json = JObject.Parse(NewSerializer().Serialize(NewModel()));
            json["GraphicObjects"][0]["$type"] = "System.IO.FileInfo, mscorlib";
            var handler = new MessageHandler();

            Assert.Null(NewSerializer().Deserialize(json.ToString(), CancellationToken.None, handler));
            Assert.Equal(DeserializeResultStatus.UndefinedError, handler.Result.Status);
            Assert.Contains("not permitted", handler.Result.Exception.ToString());
        }

        private sealed class UnknownGraphic : IEBimGraphic
        {
            public IEBimGraphic Move(Vector3D direction) => this;
            public IEBimGraphic Transform(Matrix3d transformMatrix) => this;
            public int GetChecksum() => 0;
        }

        [Fact]
        public void GraphicWithoutConverterCannotBeWritten()
        {
            var graphics = new GraphicObjects();
            graphics.Add(new UnknownGraphic());
            var model = new Model(graphics, new Element[0], new ProfileObjects(), new Connector[0], "m");

            Assert.Throws<ArgumentOutOfRangeException>(() => NewSerializer().Serialize(model));
        }

        [Fact]
        public void CircleProfilesAreEqualWithinOneMillimetre()
        {
            var circle = new EBimCircleProfile(P(1, 1), Distance.FromM(0.5), Red);

            Assert.Equal(circle, new EBimCircleProfile(P(1.0006, 1), Distance.FromMm(500.4), Red));
            Assert.NotEqual(circle, new EBimCircleProfile(P(1.0008, 1.0008), Distance.FromM(0.5), Red));
            Assert.NotEqual(circle, new EBimCircleProfile(P(1, 1), Distance.FromMm(501.5), Red));
            // The checksum is built from millimetres; 1083130856 is the persistent hash of 1000.
            Assert.Equal(unchecked((1083130856 * 397 * 397 ^ 1083130856) * 397),
                new EBimCircleProfile(P(1, 0), Distance.FromM(1), new Color(0, 0, 0, 0)).GetChecksum());
        }

        [Fact]
        public void TransformMovesTheEndpointsThroughTheMatrix()
        {
            // A quarter turn about Z, then a shift by (10, 0, 1).
            var matrix = new Matrix3d(new double[,] { { 0, 1, 0, 0 }, { -1, 0, 0, 0 }, { 0, 0, 1, 0 }, { 10, 0, 1, 1 } });
            var line = new EBimLine(P(1, 0, 0), P(2, 3, 0), Angles(0, 0, 0), Red);

            var moved = (EBimLine)line.Transform(matrix);

            Assert.Equal(new[] { 10d, 1d, 1d }, new[] { moved.FirstPoint.X, moved.FirstPoint.Y, moved.FirstPoint.Z }.Select(c => c.GetValueInM().Value));
            Assert.Equal(new[] { 7d, 2d, 1d }, new[] { moved.SecondPoint.X, moved.SecondPoint.Y, moved.SecondPoint.Z }.Select(c => c.GetValueInM().Value));
        }
    }
}
