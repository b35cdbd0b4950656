using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using FenraLor.ScandataServices.Sdk;
using FenraLor.ScandataServices.Sdk.Model;
using Microsoft.Extensions.DependencyInjection;
using Newtonsoft.Json.Linq;
using ObraDor;
using PointCloudServiceStandIn;
using Xunit;

namespace FenraLor.ScandataServices.Sdk.Tests
{
    public class ClientTests : IDisposable
    {
        private const string Harbour = "{\"id\":\"p1\",\"name\":\"Harbour\",\"hasTenancy\":true,\"connectRegion\":\"EU\"}";
        private readonly SignInStandIn.SignInStandIn signIn = new SignInStandIn.SignInStandIn("ada@example.test");
        private readonly ServiceStandIn service = new ServiceStandIn();
        private readonly IClient client;

        static ClientTests()
        {
            // Usage events go to a closed port on this machine.
            ZensaRix.src.net.HttpClientFactory.BaseAddress = new Uri("http://127.0.0.1:1/");
        }

        public ClientTests()
        {
            signIn.AddClient("scanner", "s3cret");
            service.AcceptsToken = signIn.Verify;
            client = ClientSignedInWith(new ClientCredentialTokenProvider(new OpenIdEndpointProvider(signIn.ConfigurationUri), "scanner", "s3cret"));
        }

        public void Dispose()
        {
            service.Dispose();
            signIn.Dispose();
        }

        private IClient ClientSignedInWith(ITokenProvider tokens)
        {
            var services = new ServiceCollection();
            services.AddSingleton(tokens);
            services.AddScandataServicesSdkClients(options =>
            {
                options.BaseUri = service.BaseUri;
                options.ClientName = "tests";
                options.ClientVersion = "1.0";
            });
            return services.BuildServiceProvider().GetRequiredService<IClient>();
        }

        private async Task AddHarbourProject()
        {
            await service.StoreWhereMissed(() => client.Regions.ListAsync(),
                "[{\"sdsRegionCode\":\"eu1\",\"sdsBaseUrl\":\"" + service.BaseUri + "eu1/\",\"connectRegion\":\"EU\"}]");
            await service.StoreWhereMissed(() => client.Projects.AddAsync("p1"), "[" + Harbour + "]");
            Assert.NotNull(await client.Projects.AddAsync("p1"));
        }

        [Fact]
        public async Task RegionsAreListed()
        {
            await AddHarbourProject();

            var region = Assert.Single(await client.Regions.ListAsync());

            Assert.Equal("eu1", region.Location);
            Assert.Equal(new Uri(service.BaseUri, "eu1/"), region.BaseUrl);
        }

        [Fact]
        public async Task ProjectsAreAddedFetchedListedAndRemoved()
        {
            await AddHarbourProject();
            await service.StoreWhereMissed(() => client.Projects.GetAsync("p1"), Harbour);
            await service.StoreWhereMissed(() => client.Projects.ListAsync(), "[" + Harbour + "]");
            await service.StoreWhereMissed(() => client.Projects.GetQuotaAsync("p1"), "[{\"quota\":100,\"quotaUsedByProject\":40}]");

            Assert.Equal("Harbour", (await client.Projects.GetAsync("p1")).Name);
            Assert.Contains(await client.Projects.ListAsync(), p => p.Id == "p1");
            Assert.Equal(40, (await client.Projects.GetQuotaAsync("p1")).QuotaUsedByProject);
            Assert.True(await client.Projects.RemoveAsync("p1"));
            Assert.DoesNotContain(await client.Projects.ListAsync(), p => p.Id == "p1");
        }

        [Fact]
        public async Task AProjectWithNoTenancyYetIsAdded()
        {
            await AddHarbourProject();

            Assert.NotNull(await client.Projects.AddAsync("p2"));
        }

        [Fact]
        public async Task UserIsAuthorizedOnlyWhereTheServiceAllowsIngestion()
        {
            await AddHarbourProject();
            await service.StoreWhereMissed(() => client.Projects.IsUserAuthorizedAsync("p1"), "{\"ingestionAllowed\":true}");
            Assert.Equal(UserValidity.Valid, await client.Projects.IsUserAuthorizedAsync("p1"));

            service.Put(service.Missed.Last(), "{\"ingestionAllowed\":false,\"userValidity\":\"licenseRequired\"}");
            Assert.Equal(UserValidity.LicenseRequired, await client.Projects.IsUserAuthorizedAsync("p1"));

            service.Put(service.Missed.Last(), "{\"ingestionAllowed\":false}");
            Assert.Equal(UserValidity.ValidationFailed, await client.Projects.IsUserAuthorizedAsync("p1"));
        }

        [Fact]
        public async Task PointcloudsAreAddedFetchedListedAndRemoved()
        {
            await AddHarbourProject();

            var added = await client.Pointclouds.AddAsync("p1", new PointcloudCreationRequest { Name = "Quay wall" });
            var glb = new Uri(service.BaseUri, "account/previews/front.glb");
            await service.StoreWhereMissed(() => client.Pointclouds.ListPreviewsAsync("p1", added.Id), "[{\"id\":\"front\",\"previewUrl\":\"" + glb + "\"}]");
            await service.StoreWhereMissed(() => client.Pointclouds.ListFilesAsync("p1", added.Id), "[{\"id\":\"f1\",\"name\":\"quay.e57\",\"size\":12}]");

            Assert.Equal("Quay wall", (await client.Pointclouds.GetAsync("p1", added.Id)).Name);
            Assert.Equal(added.Id, Assert.Single((await client.Pointclouds.ListAsync("p1")).Items).Id);
            var preview = Assert.Single(await client.Pointclouds.ListPreviewsAsync("p1", added.Id));
            Assert.Equal("front", preview.Id);
            Assert.Equal(glb, preview.PreviewUrl);
            Assert.Equal("quay.e57", Assert.Single((await client.Pointclouds.ListFilesAsync("p1", added.Id)).Items).Name);
            Assert.True(await client.Pointclouds.RemoveAsync("p1", added.Id));
            Assert.Equal(0, (await client.Pointclouds.ListAsync("p1")).TotalItems);
            // A project whose region the service does not know gives no point cloud.
            Assert.Null(await client.Pointclouds.GetAsync("elsewhere", added.Id));
        }

        [Fact]
        public async Task TilesetsAreListedAndFetched()
        {
            await AddHarbourProject();
            await service.StoreWhereMissed(() => client.Tilesets.ListAsync("p1", "pc1"), "[{\"id\":\"t1\",\"format\":\"3dtiles\"}]");
            await service.StoreWhereMissed(() => client.Tilesets.GetAsync("p1", "pc1", "t1"), "{\"id\":\"t1\",\"format\":\"3dtiles\"}");

            Assert.Equal("t1", Assert.Single(await client.Tilesets.ListAsync("p1", "pc1")).Id);
            Assert.Equal("3dtiles", (await client.Tilesets.GetAsync("p1", "pc1", "t1")).Format);
        }

        [Fact]
        public async Task IngestionsAreAddedAndFetched()
        {
            await AddHarbourProject();

            var added = await client.Ingestions.AddAsync("p1", "pc1", new IngestionCreationRequest());
            await service.StoreWhereMissed(() => client.Ingestions.GetAsync("p1", "pc1", added.Id), "{\"id\":\"" + added.Id + "\",\"status\":\"queued\"}");

            Assert.Equal(added.Id, (await client.Ingestions.GetAsync("p1", "pc1", added.Id)).Id);
        }

        [Fact]
        public async Task StationsAreAddedListedAndReplaced()
        {
            await AddHarbourProject();

            var added = await client.Stations.AddStationsAsync("p1", "pc1", new[] { new StationCreateRequest { Name = "S1" }, new StationCreateRequest { Name = "S2" } });
            var replaced = await client.Stations.UpdateStationsAsync("p1", "pc1", new[] { new StationCreateRequest { Name = "S3" } });

            Assert.Equal(new[] { "S1", "S2" }, added.Select(s => s.Name));
            Assert.All(added, s => Assert.NotNull(s.Id));
            Assert.Equal("S3", Assert.Single(replaced).Name);
            Assert.Equal("S3", Assert.Single((await client.Stations.ListStationsAsync("p1", "pc1")).Items).Name);
        }

        private class Reports : IProgress<UploadStatus>
        {
            public readonly List<UploadStatus> All = new List<UploadStatus>();
            public Action OnFailure = () => { };
            public void Report(UploadStatus value)
            {
                lock (All) All.Add(value);
                if (value.FailureReason != null)
                    OnFailure();
            }
        }

        [Fact]
        public async Task UploadStoresTheFileAtItsLinkAndReportsProgress()
        {
            var path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".e57");
            var bytes = new byte[300000];
            new Random(7).NextBytes(bytes);
            File.WriteAllBytes(path, bytes);
            var reports = new Reports();

            // The upload link points at blob storage, which the link's signature lets in.
            using (var storage = new ServiceStandIn())
            {
                var link = storage.BaseUri + "account/scans/quay.e57?sv=1&sig=x";
                await client.Pointclouds.UploadFilesAsync(new[] { (path, link, (long)bytes.Length) }, reports, new CancellationTokenSource(TimeSpan.FromSeconds(60)).Token);
                for (int wait = 0; wait < 50 && !reports.All.ToList().Any(r => r.BytesTransferred == bytes.Length); wait++)
                    await Task.Delay(100);
                File.Delete(path);

                Assert.Equal(bytes, storage.Get("account/scans/quay.e57"));
            }
            Assert.Equal(Path.GetFileName(path), reports.All[0].CurrentFilename);
            Assert.Equal(bytes.Length, reports.All[0].TotalBytes);
            Assert.Contains(reports.All.ToList(), r => r.BytesTransferred == bytes.Length && r.NumberOfFilesTransferred == 1);
        }

        [Fact]
        public async Task FilesUploadedIntoAPointcloudAreStoredAtTheirLinks()
        {
            await AddHarbourProject();
            var pointcloud = await client.Pointclouds.AddAsync("p1", new PointcloudCreationRequest { Name = "Quay wall" });
            var folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"))).FullName;
            var names = new[] { "quay.e57", "pier.e57", "wall.las" };
            var random = new Random(7);
            var contents = names.Select(name => { var bytes = new byte[random.Next(1000, 300000)]; random.NextBytes(bytes); File.WriteAllBytes(Path.Combine(folder, name), bytes); return bytes; }).ToList();

            await client.Pointclouds.UploadFilesAsync("p1", pointcloud.Id, names.Select(name => Path.Combine(folder, name)).ToArray(), new Reports(), CancellationToken.None);
            Directory.Delete(folder, true);

            service.AcceptsToken = null;
            var files = JArray.Parse(new WebClient().DownloadString(service.BaseUri + "eu1/projects/p1/pointclouds/" + pointcloud.Id + "/files"));
            Assert.Equal(names, files.Select(f => (string)f["name"]));
            Assert.Equal(contents, files.Select(f => service.Get(new Uri((string)f["uploadLink"]).AbsolutePath)));
        }

        [Fact]
        public async Task ARefusedUploadReportsWhyAndFails()
        {
            var path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".e57");
            File.WriteAllBytes(path, new byte[1000]);
            // The first reason reported cancels the upload.
            var cancellation = new CancellationTokenSource(TimeSpan.FromSeconds(60));
            var reports = new Reports { OnFailure = cancellation.Cancel };

            // Storage that takes no request without a token it knows refuses the link.
            using (var storage = new ServiceStandIn { AcceptsToken = token => false })
            {
                var link = storage.BaseUri + "account/scans/quay.e57?sv=1&sig=x";
                var error = await Assert.ThrowsAsync<FileUploadFailedException>(() => client.Pointclouds.UploadFilesAsync(new[] { (path, link, 1000L) }, reports, cancellation.Token));
                File.Delete(path);

                Assert.Null(storage.Get("account/scans/quay.e57"));
                var reasons = reports.All.Select(r => r.FailureReason).Where(r => r != null).ToList();
                Assert.Equal(2, reasons.Count);
                Assert.Contains(Path.GetFileName(path) + ": ", reasons[0]);
                Assert.Contains("401", reasons[0]);
                Assert.Equal(error.Message, reasons[1]);
            }
        }

        [Fact]
        public async Task ARefusedUploadStopsAfterThreeAttempts()
        {
            var path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".e57");
            File.WriteAllBytes(path, new byte[1000]);
            var reports = new Reports();

            using (var storage = new ServiceStandIn { AcceptsToken = token => false })
            {
                var link = storage.BaseUri + "account/scans/quay.e57?sv=1&sig=x";
                var error = await Assert.ThrowsAsync<FileUploadFailedException>(() => client.Pointclouds.UploadFilesAsync(new[] { (path, link, 1000L) }, reports, new CancellationTokenSource(TimeSpan.FromSeconds(30)).Token));
                File.Delete(path);

                // One reason for each attempt, then the final one.
                var reasons = reports.All.Select(r => r.FailureReason).Where(r => r != null).ToList();
                Assert.Equal(4, reasons.Count);
                Assert.Equal(error.Message, reasons[3]);
            }
        }

        [Fact]
        public async Task RequestsWithARefusedTokenFailWithTheirStatus()
        {
            var forged = ClientSignedInWith(new FixedTokenProvider("forged"));

            var error = await Assert.ThrowsAsync<StatusCodeException>(() => forged.Regions.ListAsync());

            Assert.Equal(HttpStatusCode.Unauthorized, error.StatusCode);
        }
    }
}
