// Not a stand-in: the check by use of the sign-in library (093) and the point-cloud service client
// (079). It starts the sign-in stand-in and the service stand-in on 127.0.0.1, signs in with the
// authorization code and PKCE, then lists, adds and removes projects and point clouds.
using System;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using FenraLor.ScandataServices.Sdk;
using FenraLor.ScandataServices.Sdk.Model;
using Microsoft.Extensions.DependencyInjection;
using ObraDor;
using PointCloudServiceStandIn;

namespace CloudClientsExample
{
    internal static class Program
    {
        private static int Main()
        {
            // Usage events go to a closed port on this machine.
            ZensaRix.src.net.HttpClientFactory.BaseAddress = new Uri("http://127.0.0.1:1/");
            try
            {
                Run().GetAwaiter().GetResult();
                return 0;
            }
            catch (Exception exception)
            {
                Console.WriteLine("Failed: " + exception);
                return 1;
            }
        }

        private static async Task Run()
        {
            using (var signIn = new SignInStandIn.SignInStandIn("ada@example.test"))
            using (var service = new ServiceStandIn())
            {
                signIn.AddClient("desktop");
                service.AcceptsToken = signIn.Verify;
                Console.WriteLine("sign-in service: " + signIn.BaseUri + ", point-cloud service: " + service.BaseUri);

                // Sign in: the browser follows the redirect and the callback's query is handed back.
                var tokens = new AuthorizationCodeGrantTokenProvider(new OpenIdEndpointProvider(signIn.ConfigurationUri), "desktop", "http://127.0.0.1/callback")
                    .WithProofKeyForCodeExchange(RefreshableTokenProvider.GenerateCodeVerifier());
                using (var browser = new HttpClient(new HttpClientHandler { AllowAutoRedirect = false }))
                using (var answer = await browser.GetAsync(await tokens.GetOAuthRedirect("example")))
                    await tokens.ValidateQuery(answer.Headers.Location.Query);
                Console.WriteLine("signed in, token valid: " + signIn.Verify(await tokens.RetrieveToken()));

                var services = new ServiceCollection();
                services.AddSingleton<ITokenProvider>(tokens);
                services.AddScandataServicesSdkClients(options =>
                {
                    options.BaseUri = service.BaseUri;
                    options.ClientName = "example";
                    options.ClientVersion = "1.0";
                });
                var client = services.BuildServiceProvider().GetRequiredService<IClient>();

                // The service starts empty: its region list and the projects known to the account
                // are stored where the client first looks for them.
                await service.StoreWhereMissed(() => client.Regions.ListAsync(),
                    "[{\"sdsRegionCode\":\"eu1\",\"sdsBaseUrl\":\"" + service.BaseUri + "eu1/\",\"connectRegion\":\"EU\"}]");
                await service.StoreWhereMissed(() => client.Projects.AddAsync("harbour"),
                    "[{\"id\":\"harbour\",\"name\":\"Harbour\",\"hasTenancy\":true,\"connectRegion\":\"EU\"}]");
                await service.StoreWhereMissed(() => client.Projects.ListAsync(),
                    "[{\"id\":\"harbour\",\"name\":\"Harbour\",\"hasTenancy\":true,\"connectRegion\":\"EU\"}]");

                Console.WriteLine("regions: " + string.Join(", ", (await client.Regions.ListAsync()).Select(r => r.Location + " at " + r.BaseUrl)));
                Console.WriteLine("project added: " + (await client.Projects.AddAsync("harbour") != null));
                Console.WriteLine("projects: " + string.Join(", ", (await client.Projects.ListAsync()).Select(p => p.Id + " (" + p.Name + ")")));

                var quay = await client.Pointclouds.AddAsync("harbour", new PointcloudCreationRequest { Name = "Quay wall" });
                var pier = await client.Pointclouds.AddAsync("harbour", new PointcloudCreationRequest { Name = "Pier" });
                Console.WriteLine("point clouds: " + string.Join(", ", (await client.Pointclouds.ListAsync("harbour")).Items.Select(p => p.Name)));
                Console.WriteLine("point cloud removed: " + await client.Pointclouds.RemoveAsync("harbour", quay.Id));
                Console.WriteLine("point clouds: " + string.Join(", ", (await client.Pointclouds.ListAsync("harbour")).Items.Select(p => p.Name)));
                Console.WriteLine("project removed: " + await client.Projects.RemoveAsync("harbour"));
                Console.WriteLine("projects: " + string.Join(", ", (await client.Projects.ListAsync()).Select(p => p.Id)));
            }
        }
    }
}
