using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using ObraDor;
using PointCloudServiceStandIn;
using Xunit;

namespace ObraDor.Tests
{
    public class TokenFlowTests : IDisposable
    {
        private const string Redirect = "http://127.0.0.1/callback";
        private readonly SignInStandIn.SignInStandIn signIn = new SignInStandIn.SignInStandIn("ada@example.test");
        private readonly OpenIdEndpointProvider endpoints;

        static TokenFlowTests()
        {
            // Usage events go to a closed port on this machine.
            ZensaRix.src.net.HttpClientFactory.BaseAddress = new Uri("http://127.0.0.1:1/");
        }

        public TokenFlowTests()
        {
            signIn.AddClient("desktop");
            signIn.AddClient("service", "s3cret");
            endpoints = new OpenIdEndpointProvider(signIn.ConfigurationUri);
        }

        public void Dispose() => signIn.Dispose();

        /// <summary>Follows the sign-in redirect as the browser would and hands the callback query back.</summary>
        private async Task<AuthorizationCodeGrantTokenProvider> SignInWithPkce(string verifier = null)
        {
            var provider = new AuthorizationCodeGrantTokenProvider(endpoints, "desktop", Redirect)
                .WithProofKeyForCodeExchange(RefreshableTokenProvider.GenerateCodeVerifier());
            var redirect = await provider.GetOAuthRedirect("state-1");
            using (var browser = new HttpClient(new HttpClientHandler { AllowAutoRedirect = false }))
            using (var answer = await browser.GetAsync(redirect))
            {
                if (verifier != null)
                    provider.WithProofKeyForCodeExchange(verifier);
                await provider.ValidateQuery(answer.Headers.Location.Query);
            }
            return provider;
        }

        private async Task<Dictionary<string, object>> Claims(string token) =>
            await new ValidatedClaimsetProvider(new OpenIdKeySetProvider(endpoints)).RetrieveClaimset(token);

        [Fact]
        public async Task AuthorizationCodeWithPkceSignsIn()
        {
            var provider = await SignInWithPkce();

            var token = await provider.RetrieveToken();

            Assert.Equal("state-1", provider.State);
            Assert.True(signIn.Verify(token));
            Assert.Equal("ada@example.test", (await Claims(token))["sub"]);
            Assert.NotNull(await provider.RetrieveIdToken());
        }

        [Fact]
        public async Task SignInWorksWhenDiscoveryNamesNoDeviceEndpoint()
        {
            signIn.AdvertisesDeviceAuthorization = false;

            var token = await (await SignInWithPkce()).RetrieveToken();

            Assert.True(signIn.Verify(token));
            Assert.Null(await endpoints.RetrieveDeviceAuthorizationEndpoint());
        }

        [Fact]
        public async Task AuthorizationCodeWithAnotherVerifierIsRefused()
        {
            await Assert.ThrowsAsync<AuthorizationFailedException>(() => SignInWithPkce(RefreshableTokenProvider.GenerateCodeVerifier()));
        }

        [Fact]
        public async Task TokenIsCachedUntilNearExpiryThenRefreshedWithTheRotatedVerifier()
        {
            var provider = await SignInWithPkce();
            var first = await provider.RetrieveToken();
            Assert.Equal(first, await provider.RetrieveToken());
            Assert.Equal(1, signIn.TokenRequests);

            // Tokens inside the five-minute margin are refreshed on each call; the second refresh
            // proves the verifier sent with the first was kept.
            signIn.TokenLifetimeSeconds = 60;
            var shortLived = await SignInWithPkce();
            var second = await shortLived.RetrieveToken();
            var third = await shortLived.RetrieveToken();

            Assert.Equal(4, signIn.TokenRequests);
            Assert.NotEqual(second, third);
            Assert.True(signIn.Verify(third));
        }

        [Fact]
        public async Task RevokedRefreshTokenIsRefused()
        {
            var provider = await SignInWithPkce();
            var refreshToken = await provider.RetrieveRefreshToken();
            var verifier = await provider.RetrieveCodeVerifier();

            await provider.RevokeRefreshToken();
            var stale = new RefreshableTokenProvider(endpoints, "desktop").WithRefreshToken(refreshToken).WithProofKeyForCodeExchange(verifier);

            await Assert.ThrowsAsync<TokenRefreshException>(() => stale.RetrieveToken());
        }

        [Fact]
        public async Task StoredSignInIsRefreshedByTheNextProvider()
        {
            // The stored token is near expiry, so the next provider refreshes it, under the lock
            // file, with the refresh token and verifier read back from storage.
            signIn.TokenLifetimeSeconds = 60;
            var storage = new IsolatedFileStorage("tokens-" + Guid.NewGuid().ToString("N") + ".json");
            var signedIn = new AuthorizationCodeGrantTokenProvider(endpoints, "desktop", Redirect)
                .WithProofKeyForCodeExchange(RefreshableTokenProvider.GenerateCodeVerifier())
                .WithPersistentStorage(storage);
            using (var browser = new HttpClient(new HttpClientHandler { AllowAutoRedirect = false }))
            using (var answer = await browser.GetAsync(await signedIn.GetOAuthRedirect()))
                await signedIn.ValidateQuery(answer.Headers.Location.Query);

            var later = new RefreshableTokenProvider(endpoints, "desktop").WithPersistentStorage(storage);

            Assert.True(signIn.Verify(await later.RetrieveToken()));
            Assert.Equal(2, signIn.TokenRequests);
        }

        [Fact]
        public async Task DeviceAuthorizationWaitsForTheUser()
        {
            var provider = new DeviceAuthorizationTokenProvider(endpoints, "desktop").WithScopes(new[] { "openid" });
            var authorization = await provider.CreateAuthorization();
            var statuses = new List<DeviceAuthorizationStatus>();
            var granted = new TaskCompletionSource<bool>();

            provider.PerformTokenRequest(authorization.DeviceCode, 1, 30, status =>
            {
                statuses.Add(status);
                if (status == DeviceAuthorizationStatus.AUTHORIZATION_PENDING && statuses.Count == 1)
                    new HttpClient().GetAsync(authorization.VerificationUriComplete).Wait();
                if (status == DeviceAuthorizationStatus.ACCESS_GRANTED)
                    granted.SetResult(true);
            });
            await Task.WhenAny(granted.Task, Task.Delay(20000));

            Assert.Equal(DeviceAuthorizationStatus.AUTHORIZATION_PENDING, statuses[0]);
            Assert.Equal(DeviceAuthorizationStatus.ACCESS_GRANTED, statuses[statuses.Count - 1]);
            Assert.True(signIn.Verify(await provider.RetrieveToken()));
        }

        [Fact]
        public async Task DeviceAuthorizationWithAnUnknownCodeFailsToTheCaller()
        {
            var provider = new DeviceAuthorizationTokenProvider(endpoints, "desktop");

            await Assert.ThrowsAsync<AuthorizationFailedException>(() => provider.PerformTokenRequest("no-such-code", 1, 30));
        }

        [Fact]
        public async Task ClientCredentialsTokenIsCached()
        {
            var provider = new ClientCredentialTokenProvider(endpoints, "service", "s3cret");

            var token = await provider.RetrieveToken();

            Assert.Equal(token, await provider.RetrieveToken());
            Assert.Equal(1, signIn.TokenRequests);
            Assert.Equal("service", (await Claims(token))["sub"]);
        }

        [Fact]
        public async Task ClientCredentialsWithAWrongSecretAreRefused()
        {
            var provider = new ClientCredentialTokenProvider(endpoints, "service", "guess");

            await Assert.ThrowsAsync<AuthorizationFailedException>(() => provider.RetrieveToken());
        }

        [Fact]
        public async Task OnBehalfGrantActsForTheSignedInUser()
        {
            var userToken = await (await SignInWithPkce()).RetrieveToken();

            var token = await new OnBehalfGrantTokenProvider(endpoints, "service", "s3cret", userToken).RetrieveToken();

            var claims = await Claims(token);
            Assert.Equal("ada@example.test", claims["sub"]);
            Assert.Equal("service", claims["azp"]);
        }

        [Fact]
        public async Task ClaimsWithABadSignatureOrPastExpiryAreRefused()
        {
            var token = await new ClientCredentialTokenProvider(endpoints, "service", "s3cret").RetrieveToken();
            var parts = token.Split('.');
            var forged = parts[0] + "." + parts[1] + "." + parts[2].Substring(0, parts[2].Length - 4) + "AAAA";
            signIn.TokenLifetimeSeconds = -3600;
            var expired = await new ClientCredentialTokenProvider(endpoints, "service", "s3cret").RetrieveToken();

            await Assert.ThrowsAsync<Exception>(() => Claims(forged));
            var error = await Assert.ThrowsAsync<Exception>(() => Claims(expired));
            Assert.Equal("Token has expired", error.InnerException.Message);
        }

        /// <summary>Runs posted work only once the thread is free again, as a UI thread's message loop does.</summary>
        private class UiContext : SynchronizationContext
        {
            public readonly BlockingCollection<Action> Posted = new BlockingCollection<Action>();
            public override void Post(SendOrPostCallback callback, object state) => Posted.Add(() => callback(state));
        }

        [Fact]
        public void BearerClientProviderIsBuiltOnAUiThread()
        {
            BearerTokenHttpClientProvider provider = null;
            var ui = new Thread(() =>
            {
                SynchronizationContext.SetSynchronizationContext(new UiContext());
                provider = new BearerTokenHttpClientProvider(new ClientCredentialTokenProvider(endpoints, "service", "s3cret"), signIn.BaseUri);
            }) { IsBackground = true };

            ui.Start();

            Assert.True(ui.Join(20000), "the constructor still waits");
            Assert.Equal("service", provider.ClientId);
        }

        [Fact]
        public async Task BearerClientSendsTheTokenToItsBaseAddress()
        {
            using (var service = new ServiceStandIn { AcceptsToken = signIn.Verify })
            {
                service.Put("api/items/1", "{\"name\":\"one\"}");
                var tokens = new ClientCredentialTokenProvider(endpoints, "service", "s3cret");
                var provider = new BearerTokenHttpClientProvider(tokens, new Uri(service.BaseUri, "api"));

                var client = await provider.RetrieveClient();
                var body = await client.GetStringAsync("items/1");

                Assert.Equal("one", (string)JObject.Parse(body)["name"]);
                Assert.Equal("service", await provider.GetClientIdAsync());
                var refused = new BearerTokenHttpClientProvider(new FixedTokenProvider("not-a-token"), service.BaseUri);
                Assert.Equal(HttpStatusCode.Unauthorized, (await (await refused.RetrieveClient()).GetAsync("api/items/1")).StatusCode);
            }
        }
    }
}
