using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Threading.Tasks;
using Telmelia.BIM.Revit.LogiDll.Connector;
using Telmelia.BIM.Revit.LogiDll.Connector.Abstraction;
using Telmelia.BIM.Revit.LogiDll.Connector.Abstraction.Contracts;
using Telmelia.BIM.Revit.LogiDll.Connector.Client;
using Telmelia.BIM.Revit.LogiDll.Connector.Service;
using Xunit;

namespace Telmelia.BIM.Revit.LogiDll.Connector.Tests
{
    public class ConnectorServiceTests
    {
        private static readonly string OutputDirectory = Path.GetDirectoryName(typeof(Program).Assembly.Location);

        [Theory]
        [InlineData(1, "EndpointTag?a ProcessId?{0} ApiVersion?3 ServiceType?1 ApiPath?/tmp")]
        [InlineData(2, "ProcessId?{0} ApiVersion?3 ServiceType?1 ApiPath?/tmp Language?en /DEBUG")]
        [InlineData(3, "EndpointTag?a ProcessId?2147483647 ApiVersion?3 ServiceType?1 ApiPath?/tmp Language?en")]
        [InlineData(4, "EndpointTag?a ProcessId?{0} ApiVersion?9 ServiceType?1 ApiPath?/tmp Language?en")]
        [InlineData(5, "EndpointTag?a ProcessId?{0} ApiVersion?3 ServiceType?2 ApiPath?/tmp Language?en")]
        [InlineData(6, "EndpointTag?a ProcessId?{0} ApiVersion?3 ServiceType?1 Language?en /DEBUG")]
        [InlineData(7, "EndpointTag?a ProcessId?{0} ApiVersion?3 ServiceType?1 ApiPath?/tmp /DEBUG")]
        public void Main_ends_with_the_exit_code_of_the_rejected_argument(int exitCode, string arguments)
        {
            try
            {
                Program.Main(string.Format(arguments, Process.GetCurrentProcess().Id).Split(' '));
                Assert.Equal(exitCode, Environment.ExitCode);
            }
            finally
            {
                Environment.ExitCode = 0;
            }
        }

        [Fact]
        public void The_launched_service_answers_the_ping_of_a_connector_client()
        {
            var endpointTag = Guid.NewGuid().ToString("N");
            using (var launcher = new ConnectorServiceProcessLauncher(ServiceType.NetTcp, endpointTag, OutputDirectory, new CultureInfo("en"), ApiVersion.V3))
            {
                Assert.True(launcher.Launch(out var processId));
                var address = new ServiceAddressFactory().CreateServiceAddress(ServiceType.NetTcp, endpointTag);

                // WCF waits without end under Mono, so the connect and ping run with a time limit
                // (the factory's own retries take up to about 28 s).
                var ping = Task.Run(() =>
                {
                    if (!new ConnectorClientFactory().TryCreateServiceProxy(address, out var client))
                        return (int?)null;
                    using (client)
                        return client.ServiceChannel.Ping().ProcessId;
                });
                Assert.True(ping.Wait(TimeSpan.FromSeconds(60)));
                Assert.Equal(processId, ping.Result);
            }
        }

        [Fact]
        public void Projects_and_elevations_come_from_the_design_program()
        {
            var service = (IConnectorService)new ConnectorServiceFactory().CreateFromApiVersion(OutputDirectory, IntPtr.Zero, ApiVersion.V3, true);
            Assert.NotNull(service.ConnectApi());

            var project = service.CreateProject().ProjectData;
            var other = service.CreateProject().ProjectData;
            var elevation = service.CreateElevation(project.ProjectGuid).ElevationData[0];

            Assert.Equal(project.ProjectGuid, elevation.ProjectData.ProjectGuid);
            Assert.True(elevation.IsFinished);
            Assert.NotEqual(project.ProjectName, other.ProjectName);
            Assert.Equal(project.ProjectName, service.GetProject(project.ProjectGuid).ProjectData.ProjectName);
            Assert.Empty(service.GetElevation(new[] { Guid.NewGuid() }).ElevationData);
            service.DisconnectApi();
        }

        [Fact]
        public void An_elevation_cloned_into_another_project_lands_in_that_project()
        {
            var service = (IConnectorService)new ConnectorServiceFactory().CreateFromApiVersion(OutputDirectory, IntPtr.Zero, ApiVersion.V3, true);
            service.ConnectApi();
            var project = service.CreateProject().ProjectData;
            var other = service.CreateProject().ProjectData;
            var elevation = service.CreateElevation(project.ProjectGuid).ElevationData[0];

            var copy = service.CloneElevation(elevation.ElevationGuid, other.ProjectGuid, 1).ElevationData[0];

            Assert.Equal(other.ProjectGuid, service.GetElevation(new[] { copy.ElevationGuid }).ElevationData[0].ProjectData.ProjectGuid);
            service.DisconnectApi();
        }

        [Fact]
        public void A_project_outlives_the_connection_that_created_it()
        {
            // The add-in's commands each connect and disconnect, one after another.
            var service = (IConnectorService)new ConnectorServiceFactory().CreateFromApiVersion(OutputDirectory, IntPtr.Zero, ApiVersion.V3, true);
            service.ConnectApi();
            var project = service.CreateProject().ProjectData;
            service.DisconnectApi();

            service.ConnectApi();
            Assert.Equal(project.ProjectName, service.GetProject(project.ProjectGuid).ProjectData?.ProjectName);
            service.DisconnectApi();
        }
    }
}
