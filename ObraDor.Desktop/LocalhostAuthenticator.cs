using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;

namespace ObraDor.Desktop
{
    /// <summary>
    /// Signs a desktop user in with the authorization code flow (PKCE): the sign-in page opens in
    /// the system browser, which is sent back to a listener on this machine's loopback address
    /// (the redirect URI http://address:port/); the code in that request is exchanged for the
    /// tokens. Tokens are kept in the given storage.
    /// </summary>
    public class LocalhostAuthenticator : IAuthenticator, IDisposable
    {
        private readonly IEndpointProvider endpointProvider;
        private readonly string clientId;
        private readonly string[] scopes;
        private readonly string productName;
        private string loopbackAddress = IPAddress.Loopback.ToString();
        private int port;
        private IPersistantStorage storage;
        private AuthorizationCodeGrantTokenProvider provider;
        private HttpListener listener;

        public LocalhostAuthenticator(IEndpointProvider endpointProvider, string clientId, IEnumerable<string> scopes, string productName = null)
        {
            this.endpointProvider = endpointProvider ?? throw new ArgumentNullException(nameof(endpointProvider));
            this.clientId = clientId;
            this.scopes = scopes?.ToArray() ?? new string[0];
            this.productName = productName;
        }

        public LocalhostAuthenticator WithLoopbackAddress(string address)
        {
            loopbackAddress = address;
            return this;
        }

        /// <summary> The listener's port. </summary>
        public LocalhostAuthenticator WithFixedPort(int fixedPort)
        {
            port = fixedPort;
            return this;
        }

        public LocalhostAuthenticator WithPersistentStorage(IPersistantStorage persistentStorage)
        {
            storage = persistentStorage;
            return this;
        }

        public Uri RedirectUri => new Uri("http://" + loopbackAddress + ":" + port + "/");

        public bool IsLoggedIn { get; private set; }

        public ITokenProvider TokenProvider => Provider;

        [Obsolete("Use TokenProvider instead")]
        public AuthorizationCodeGrantTokenProvider LegacyTokenProvider => Provider;

        public event EventHandler<TokenRefreshedEventArgs> OnTokenRefreshed;

        /// <summary>
        /// A stored sign-in is used first (refreshed when needed). Otherwise, unless silent, the
        /// browser signs in; no answer within the time throws TimeoutException.
        /// </summary>
        public async Task<bool> Login(bool silent = false, int timeoutInMs = 180000, CancellationToken cancellationToken = default)
        {
            if (await LoadCachedLogin())
                return true;
            if (silent)
                return false;

            listener = new HttpListener();
            listener.Prefixes.Add(RedirectUri.ToString());
            listener.Start();
            try
            {
                string signInPage = await Provider.GetOAuthRedirect();
                Process.Start(new ProcessStartInfo(signInPage) { UseShellExecute = true });

                Task<HttpListenerContext> request = listener.GetContextAsync();
                if (await Task.WhenAny(request, Task.Delay(timeoutInMs, cancellationToken)) != request)
                {
                    cancellationToken.ThrowIfCancellationRequested();
                    throw new TimeoutException("No sign-in came back within " + timeoutInMs + " ms.");
                }
                HttpListenerContext context = request.Result;
                bool validated;
                try
                {
                    validated = await Provider.ValidateQuery(context.Request.Url.Query);
                }
                catch (Exception)
                {
                    validated = false;
                }
                byte[] page = Encoding.UTF8.GetBytes(validated ? "Signed in. You can close this window." : "Sign-in failed.");
                context.Response.StatusCode = validated ? 200 : 400;
                context.Response.ContentType = "text/plain; charset=utf-8";
                context.Response.OutputStream.Write(page, 0, page.Length);
                context.Response.Close();
                IsLoggedIn = validated;
                return validated;
            }
            finally
            {
                listener.Close();
                listener = null;
            }
        }

        /// <summary> True when the storage holds a sign-in that still gives an access token. </summary>
        public async Task<bool> LoadCachedLogin()
        {
            try
            {
                await Provider.RetrieveTokenAsync();
                IsLoggedIn = true;
            }
            catch (Exception)
            {
                IsLoggedIn = false;
            }
            return IsLoggedIn;
        }

        /// <summary>
        /// Revokes the refresh token; with singleSignOut the browser also ends the session at the
        /// sign-in service. False when nobody was signed in.
        /// </summary>
        public async Task<bool> Logout(bool singleSignOut = false, CancellationToken cancellationToken = default)
        {
            if (!IsLoggedIn)
                return false;
            IsLoggedIn = false;
            if (singleSignOut)
                Process.Start(new ProcessStartInfo(await Provider.GetOAuthLogoutRedirect()) { UseShellExecute = true });
            await Provider.RevokeRefreshToken();
            provider = null;
            return true;
        }

        /// <summary> The signed-in user's profile from the sign-in service's user info endpoint. </summary>
        public async Task<UserInfo> GetUserInfo()
        {
            AccessToken token = await Provider.RetrieveTokenAsync();
            using (var client = new HttpClient())
            {
                client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token.Token);
                string body = await client.GetStringAsync(await endpointProvider.RetrieveUserInfoEndpoint());
                JObject claims = JObject.Parse(body);
                string picture = (string)claims["picture"];
                return new UserInfo
                {
                    Id = (string)claims["sub"],
                    Email = (string)claims["email"],
                    EmailVerified = (bool?)claims["email_verified"] ?? false,
                    GivenName = (string)claims["given_name"],
                    FamilyName = (string)claims["family_name"],
                    Picture = string.IsNullOrEmpty(picture) ? null : new Uri(picture)
                };
            }
        }

        public void Dispose()
        {
            listener?.Close();
            listener = null;
        }

        private AuthorizationCodeGrantTokenProvider Provider
        {
            get
            {
                if (provider == null)
                {
                    provider = new AuthorizationCodeGrantTokenProvider(endpointProvider, clientId, RedirectUri, productName)
                        .WithScopes(scopes)
                        .WithProofKeyForCodeExchange(AuthorizationCodeGrantTokenProvider.GenerateCodeVerifier());
                    if (storage != null)
                        provider.WithPersistentStorage(storage);
                    provider.TokenRefreshed += (sender, e) => OnTokenRefreshed?.Invoke(this, e);
                }
                return provider;
            }
        }
    }
}
