using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Telmelia.BIM.Revit.Commands.LogiDll.Synchronization;
using Telmelia.BIM.Revit.Core.Settings;
using Telmelia.BIM.Revit.Elevation.Model;
using Telmelia.BIM.Revit.Elevation.Model.Origin;
using Telmelia.BIM.Revit.FamilyGeneration;
using Telmelia.BIM.Revit.FamilyGeneration.FenestrationElements;
using Telmelia.BIM.Revit.FamilyGeneration.ParameterHandling;
using Telmelia.BIM.Revit.FamilyGeneration.Template;
using Telmelia.BIM.Revit.FamilyGeneration.WorkProvider;
using Telmelia.BIM.Revit.Elevation.Import.L2B;
using Telmelia.BIM.Revit.GridExport;
using Telmelia.BIM.Revit.LogiDll.Connector;
using Telmelia.BIM.Revit.LogiDll.Connector.Abstraction.Contracts;
using Telmelia.BIM.Revit.LogiDll.Connector.Abstraction;
using Telmelia.BIM.Revit.LogiDll.Connector.Service;
using Xunit;
using DB = Autodesk.Revit.DB;

namespace Telmelia.BIM.Revit.Commands.LogiDll.Tests
{
    public unsafe class SynchronizationTests
    {
        private static readonly string OutputDirectory = Path.GetDirectoryName(typeof(SynchronizationTests).Assembly.Location);
        private static readonly Guid Plugin = Guid.NewGuid();
        private readonly DB.Document _document = new DB.Document((global::ADocument*)null);

        private T Add<T>(T element) where T : DB.Element
        {
            _document.AddNewElement(element);
            element.Document = _document;
            element.UniqueId = "uid-" + element.Id.IntegerValue;
            return element;
        }

        private static DB.Parameter Text(string name, string value)
        {
            var parameter = new DB.Parameter((global::ADocument*)null, (global::ElementId*)null)
            {
                Definition = new DB.ExternalDefinition((global::ExternalParam*)null) { m_name = name }
            };
            parameter.setValue(value);
            return parameter;
        }

        /// <summary>
        /// Windows of one type, given the type generated for the design program's elevation by the synchronization,
        /// each with the given instance guid assigned; each carries it afterwards.
        /// </summary>
        private void GenerateWindows(Guid elevationGuid, params Guid[] instanceGuids)
        {
            var template = Add(new DB.FamilySymbol((global::FamilySymbol*)null) { Name = "Template",
                Family = Add(new DB.Family((global::Family*)null, true) { Name = ElevationFamilyGenerator.GetTemplateFamilyName(
                    FenestrationElementClassification.Window, ElevationTemplateType.FreeRectangular) }) });
            template.Category = new DB.Category(null, null) { m_id = new DB.ElementId(DB.BuiltInCategory.OST_Windows) };
            foreach (var name in new[] { ElementOriginParameters.OriginType, ElementOriginParameters.Guid, ElementOriginParameters.CreatorPlugin })
                template.Parameters.Insert(Text(name, ""));
            var oldType = Add(new DB.FamilySymbol((global::FamilySymbol*)null) { Name = "Old",
                Family = Add(new DB.Family((global::Family*)null, true) { Name = "Old family" }) });
            var elevation = new ElevationModel(new Metadata(new Version(1, 12), new Version(1, 12), "SAB", "1", "1", DateTime.Now, "SAB"),
                FenestrationElementClassification.Window, new[] { FenestrationElementClassification.Window })
            {
                Name = "Pos", ElevationShape = ElevationShape.Rectangular, ElevationWorkPlane = ElevationWorkPlane.TwoDimensional,
                ElementOrigin = new LogiKalElementOrigin(elevationGuid, Guid.Empty, Guid.Empty, Guid.Empty, Guid.Empty, Guid.Empty),
            };
            var assignment = new Dictionary<FenestrationElementInformation, Guid?>();
            foreach (var instanceGuid in instanceGuids)
            {
                var window = Add(new DB.FamilyInstance { Category = template.Category });
                window.m_typeId = oldType.Id;
                window.Parameters.Insert(Text(UnlinkedParameterNames.ApiElevationInstanceGuid, ""));
                assignment.Add(new FenestrationElementInformation(window, FenestrationElementClassification.Window,
                    elevation.ElementOrigin, default), instanceGuid);
            }

            Assert.True(new ElevationFamilyGenerator(_document, IntPtr.Zero, Plugin, new EnvironmentSettings(),
                new EnvironmentInformation(null, "", "", "", "")).Generate(new SynchronizationElevationWorkProvider(elevation, _document, false, assignment)));
            Assert.All(assignment, pair => Assert.Equal(pair.Value.Value.ToString("B"),
                pair.Key.Element.LookupParameter(UnlinkedParameterNames.ApiElevationInstanceGuid).AsString()));
        }

        private (SynchronizationController, SynchronizationWarningAnalyzer) Analyze(IConnectorService service)
        {
            var settings = new EnvironmentSettings();
            var controller = new SynchronizationController(_document, IntPtr.Zero, settings,
                new EnvironmentInformation(null, "", "", "", ""), service, Plugin);
            controller.Update(false);
            var analyzer = new SynchronizationWarningAnalyzer(controller, settings);
            analyzer.AnalyzeProblems();
            return (controller, analyzer);
        }

        [Fact]
        public void InstancesAssignedTwiceOrToNoElementOfTheDesignProgramBlockTheSynchronization()
        {
            var service = (IConnectorService)new ConnectorServiceFactory().CreateFromApiVersion(OutputDirectory, IntPtr.Zero, ApiVersion.V3, true);
            service.ConnectApi();
            var project = service.CreateProject().ProjectData;
            var elevation = service.CreateElevation(project.ProjectGuid).ElevationData[0];
            var instance = elevation.ElevationInstanceData.Single().InstanceGuid;
            GenerateWindows(elevation.ElevationGuid, instance, instance, Guid.NewGuid());

            var (controller, analyzer) = Analyze(service);

            var item = Assert.Single(controller);
            Assert.Equal(elevation.ElevationGuid, item.ElevationGuid);
            Assert.Equal(3, item.SubItems.Count);
            var warnings = analyzer.OfType<SynchronizationSubItemWarning>().ToList();
            Assert.Equal(3, warnings.Count);
            Assert.All(warnings, warning => Assert.True(warning.Critical));
            Assert.Equal(2, warnings.Count(warning => warning.Messsage.Contains("mehrfach (2x)")));
            Assert.Single(warnings, warning => warning.Messsage.Contains("existiert nicht"));
            service.DisconnectApi();
        }

        [Fact]
        public void ASynchronizationDeletesTheInstanceNoElementHoldsAndRebuildsTheTypeFromTheDesignProgramsL2B()
        {
            var service = (IConnectorService)new ConnectorServiceFactory().CreateFromApiVersion(OutputDirectory, IntPtr.Zero, ApiVersion.V3, true);
            service.ConnectApi();
            var project = service.CreateProject().ProjectData;
            var elevation = service.CreateElevation(project.ProjectGuid).ElevationData[0];
            var kept = elevation.ElevationInstanceData.Single().InstanceGuid;
            service.ChangeElevationInstances(elevation.ElevationGuid, 1, new Guid[0]);
            GenerateWindows(elevation.ElevationGuid, kept);

            var (controller, _) = Analyze(service);

            Assert.Equal(SynchronizationControllerResultType.Succeeded, controller.SynchronizeElements().ResultType);
            var instances = service.GetElevation(new[] { elevation.ElevationGuid }).ElevationData.Single().ElevationInstanceData;
            Assert.Equal(kept, instances.Single().InstanceGuid);
            service.DisconnectApi();
        }

        [Fact]
        public void AModelElementSentToTheDesignProgramComesBackAsItsL2BElevation()
        {
            var type = Add(new DB.FamilySymbol((global::FamilySymbol*)null) { Name = "Window type",
                Family = Add(new DB.Family((global::Family*)null, true) { Name = "Window family" }) });
            type.Category = new DB.Category(null, null) { m_id = new DB.ElementId(DB.BuiltInCategory.OST_Windows) };
            foreach (var (id, millimetres) in new[] { (DB.BuiltInParameter.FAMILY_WIDTH_PARAM, 1000), (DB.BuiltInParameter.FAMILY_HEIGHT_PARAM, 2000) })
            {
                var size = new DB.Parameter((global::ADocument*)null, (global::ElementId*)null) { Id = new DB.ElementId(id) };
                size.setValue(millimetres / 304.8);
                type.Parameters.Insert(size);
            }
            var windows = new[] { 1, 2 }.Select(_ => Add(new DB.FamilyInstance { Category = type.Category, Name = type.Name, LevelId = new DB.ElementId(-1) })).ToList();
            windows.ForEach(window => window.m_typeId = type.Id);
            _document.ProjectInformation = new DB.ProjectInfo((global::ProjectInfo*)null) { Name = "House", ClientName = "" };
            var service = (IConnectorService)new ConnectorServiceFactory().CreateFromApiVersion(OutputDirectory, IntPtr.Zero, ApiVersion.V3, true);
            service.ConnectApi();
            var b2l = new MemoryStream();
            new ElevationGridExporter(_document).WriteToStream(new[] { windows[0] }, b2l);

            var elevation = service.ImportB2L(service.CreateProject().ProjectData.ProjectGuid, b2l.ToArray()).ElevationData.Single();

            using (var l2b = new L2BProjectImporter().ReadFromFile(service.ExportL2B(new[] { elevation.ElevationGuid }).Filenames.Single()))
            {
                var model = l2b.Projects.Single().Elevations.Single();
                Assert.Equal(elevation.ElevationGuid, ((LogiKalElementOrigin)model.ElementOrigin).Guid);
                Assert.Equal(("Window family", 1000.0, 2000.0, windows[0].Id.IntegerValue), (model.Name, model.Width, model.Height, model.RevitId));
                Assert.Equal(windows.Select(window => window.Id.IntegerValue), elevation.ElevationInstanceData.Select(instance => model.RevitLinks[instance.InstanceGuid].RevitId));
            }
            service.DisconnectApi();
        }

        [Fact]
        public void WithoutGeneratedElementsThereIsNothingToSynchronize()
        {
            var (controller, analyzer) = Analyze(new ConnectorServiceFactory().CreateFromApiVersion(OutputDirectory, IntPtr.Zero, ApiVersion.V3, true));

            Assert.Empty(controller);
            var warning = Assert.IsType<SynchronizationGeneralWarning>(Assert.Single(analyzer));
            Assert.True(warning.Critical);
        }
    }
}
