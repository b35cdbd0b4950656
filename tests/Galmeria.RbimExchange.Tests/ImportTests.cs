namespace Galmeria.RbimExchange.Tests
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Threading;
    using Galmeria.EBimSerializer.Serialize;
    using Galmeria.EBimSerializer.Serialize.Shapes;
    using Galmeria.Geometry.Objects;
    using Galmeria.IdConformity;
    using Galmeria.RBim.RPlatform.Application;
    using Galmeria.RBim.RPlatform.General;
    using Galmeria.RBim.RPlatform.Geometry;
    using Galmeria.RBimExchangerCommon.Serializer;
    using Galmeria.EBimSerializer.Serialize.SerializableObjects;
    using Galmeria.RbimExchange.Import;
    using Galmeria.RbimExchange.Import.GraphicFactory;
    using Galmeria.RbimExchange.Import.ProgressWindow;
    using Galmeria.ValueObjects.Common;
    using Moq;
    using Xunit;

    public class ImportTests
    {
        private static Position3D P(double x, double y, double z) => new Point3D(x, y, z).ToPosition();

        [Fact]
        public void ImportedElementBecomesAFamilyWithAPlacedInstanceAndIsRemembered()
        {
            var storage = new Dictionary<Guid, string>();
            var project = new Mock<IRevitDocument> { DefaultValue = DefaultValue.Mock };
            project.As<IProjectInformationStorage>().Setup(s => s.Read(It.IsAny<Guid>())).Returns((Guid id) => storage.TryGetValue(id, out var data) ? data : null);
            project.As<IProjectInformationStorage>().Setup(s => s.Write(It.IsAny<Guid>(), It.IsAny<string>())).Callback((Guid id, string data) => storage[id] = data);
            var categories = new Mock<IBuiltInCategories>();
            categories.SetupGet(c => c.PipeCurves).Returns(new RevitElementId(-2008044));
            project.SetupGet(d => d.Application.BuiltInCategories).Returns(categories.Object);
            var familyDocument = new Mock<IRevitDocument> { DefaultValue = DefaultValue.Mock };
            project.Setup(d => d.Application.NewFamilyDocument(It.IsAny<string>())).Returns(familyDocument.Object);
            var symbol = new Mock<IRevitFamilySymbol> { DefaultValue = DefaultValue.Mock };
            symbol.SetupGet(s => s.Id).Returns(new RevitElementId(11));
            var family = Mock.Of<IRevitFamily>(f => f.FamilySymbols == new[] { symbol.Object });
            IRevitFamily loaded = null;
            familyDocument.Setup(d => d.LoadFamily(project.Object)).Returns(() => loaded = family);
            project.Setup(d => d.GetFamily("Pump_2020")).Returns(() => loaded);
            project.Setup(d => d.GetFamilySymbol(new RevitElementId(11))).Returns(symbol.Object);
            var instance = new Mock<IRevitFamilyInstance> { DefaultValue = DefaultValue.Mock };
            instance.SetupGet(i => i.Id).Returns(new RevitElementId(100));
            project.Setup(d => d.Create.NewFamilyInstance(It.IsAny<IRevitReference>(), It.IsAny<Position3D>(), It.IsAny<Vector3D>(), symbol.Object)).Returns(instance.Object);
            var mark = new Mock<IRevitElementParameter>();
            instance.Setup(i => i.GetParameter("RBim Mark")).Returns(mark.Object);

            var graphics = new GraphicObjects();
            graphics.Add(new EBimBox(Distance.FromM(1), Distance.FromM(1), Distance.FromM(1), P(0, 0, 0), new RotationAngles(Angle.Zero, Angle.Zero, Angle.Zero), new Color(1, 2, 3, 0)));
            var element = new Element("Pipe", P(2, 3, 0), new[] { new PropertyInfo("Mark", true, "P-1") },
                new Transformation(Vector3D.XAxis, Vector3D.YAxis, Vector3D.ZAxis), "Pump", new EBimGlobalId(1, 2, 3)) { GraphicIndices = new[] { 0 } };
            var model = new Model(graphics, new[] { element }, new ProfileObjects(), new Connector[0], "model-1");
            var information = Mock.Of<OS.IApplicationInformation>(i => i.RevitVersion == "2020" && i.FamilyTemplatesDirectory == "templates"
                && i.XmlTablesDirectory == Path.GetDirectoryName(typeof(ImportService).Assembly.Location));
            var familiesFolder = Path.GetTempPath();

            new ImportServiceFactory(information).Create().Execute(model, project.Object, new ProgressWindowViewModel(), CancellationToken.None, familiesFolder);

            // The family: made from the box in a new family document of the mapped category, saved and loaded.
            familyDocument.Verify(d => d.GeometryFactory.SolidFactory.CreateExtrusionGeometry(It.IsAny<IEnumerable<ICurveLoop>>(), Vector3D.ZAxis, Distance.FromM(1), It.IsAny<ISolidOptions>()));
            familyDocument.Verify(d => d.GeometryFactory.DirectShapeFactory.CreateElement(familyDocument.Object, new RevitElementId(-2008044)));
            familyDocument.Verify(d => d.FamilyManager.NewType("Pump_2020"));
            familyDocument.Verify(d => d.FamilyManager.AddTextParameter("RBim Mark", true));
            familyDocument.Verify(d => d.SaveAs(Path.Combine(familiesFolder, "Pump_2020.rfa"), It.IsAny<ISaveAsOptions>()));
            // The instance: placed at the element's position, its parameter set.
            project.Verify(d => d.Create.NewFamilyInstance(It.IsAny<IRevitReference>(), P(2, 3, 0), Vector3D.Zero, symbol.Object), Times.Once);
            mark.Verify(p => p.Set("P-1"));
            // The document remembers which instance stands for the element of this model.
            var link = new PsLinkService().Load(project.Object);
            Assert.Equal(new[] { new RevitElementId(100) }, link.IdConformityCaches["model-1"][element.GlobalId.ToString()]);
        }

        [Fact]
        public void ASphereIsRevolvedAFullTurn()
        {
            var document = new Mock<IRevitDocument> { DefaultValue = DefaultValue.Mock };

            new SphereGraphicFactory().Create(new EBimSphere(Distance.FromM(1), P(0, 0, 0), new Color(1, 2, 3, 0)), document.Object, "Ball");

            document.Verify(d => d.GeometryFactory.SolidFactory.CreateRevolvedGeometry(
                It.IsAny<CoordinateSystem3D>(), It.IsAny<IEnumerable<ICurveLoop>>(), Angle.Zero, Angle.TwoPi, It.IsAny<ISolidOptions>()));
        }

        [Theory]
        [InlineData(DeserializeResultStatus.TryOpenNewerVersion, "Невозможно прочитать данные, данные сохранены в более новой версии RBim Platform.")]
        [InlineData(DeserializeResultStatus.WrongModelData, "Файл не содержит необходимых данных")]
        [InlineData(DeserializeResultStatus.UserCancel, null)]
        public void DeserializeStatusesReachTheUserAsMessages(DeserializeResultStatus status, string message)
        {
            var application = new Mock<IRevitApplication>();
            var bugSender = new Mock<IBugSender>();
            var handler = new DeserializeResultMessageHandler(application.Object, bugSender.Object);

            handler.ShowMessage(new DeserializeVersionModelResult<SerializableModel>(status, 0, null, null));
            if (status == DeserializeResultStatus.UserCancel)
            {
                // An undefined error goes to the bug sender without a dialog.
                handler.ShowMessage(new DeserializeVersionModelResult<SerializableModel>(DeserializeResultStatus.UndefinedError, 0, null, new Exception("bad")));
                bugSender.Verify(b => b.SendBug(It.Is<Exception>(e => e.Message == "bad"), false));
            }

            application.Verify(a => a.ShowTaskDialog(It.IsAny<string>(), It.IsAny<string>()), Times.Exactly(message == null ? 0 : 1));
            if (message != null)
            {
                application.Verify(a => a.ShowTaskDialog("Ошибка", message));
            }
        }
    }
}
