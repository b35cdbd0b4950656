/*
 * Handles OpenID sign-in through a loopback redirect on a fixed localhost port taken from user
 * settings. AuthService holds at most one authenticator. Login, logout, reset and port changes
 * each dispose it, and login then replaces it while the others leave it cleared. Authority, client
 * id and scopes come from the provider stored by ClientConfigurator.ConfigureProvider, so that
 * call must precede LoginAsync. Tokens live only in an in-memory dictionary created with each
 * authenticator, so they do not survive a new login or a restart.
 */
using Microsoft.Extensions.Options;
using ObraDor;
using ObraDor.Desktop;
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using TOID = ObraDor.Desktop;
using System.Threading;
using System.Collections.Generic;
using FenraLor.ScandataServices.Sdk;
using System.Net.NetworkInformation;

namespace CameraSync
{
    class AuthService
    {
        private readonly ClientConfigurator configurator;
        /// <summary>
        /// Null before a successful creation and after logout, reset or a port change;
        /// GetUserInfoAsync uses it without a null check.
        /// </summary>
        private LocalhostAuthenticator authenticator;

        public int GetCallbackPort()
        {
            return Brimeto.Revit.Pointcloud.Properties.Settings.Default.AuthCallbackPort;
        }

        public bool IsLoggedIn()
        {
            return authenticator?.IsLoggedIn ?? false;
        }

        public AuthService(ClientConfigurator settings)
        {
            configurator = settings;
        }

        /// <summary>
        /// If the callback port is busy, GetAuthenticator returns null and this method returns
        /// without signing in. A timeout during Login is swallowed, so callers must check
        /// IsLoggedIn afterwards; other exceptions propagate.
        /// </summary>
        public async Task LoginAsync()
        {
            authenticator?.Dispose();
            authenticator = GetAuthenticator();
            if (authenticator == null)
            {
                return;
            }

            try
            {
                await authenticator.Login(false, 180000, CancellationToken.None);
                _ = authenticator.IsLoggedIn;
            }
            catch (TimeoutException)
            {
            }
        }

        /// <summary>
        /// Checks the port first because the fixed-port redirect listener needs it free; on a
        /// conflict the user sees a warning formatted with the port number. new Uri throws if the
        /// provider's authority is null or not a valid URI.
        /// </summary>
        private LocalhostAuthenticator GetAuthenticator()
        {
            if (IsPortInUse(GetCallbackPort()))
            {
                MessageBox.Show(string.Format(Strings.StringTable.GetString9(), GetCallbackPort()), Strings.StringTable.GetString10(), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return null;
            }

            ProviderSettings pointcloudServerConfig = configurator.GetProvider();
            var authentication = new LocalhostAuthenticator(
                new OpenIdEndpointProvider(new Uri(pointcloudServerConfig.GetAuthority()), (string)null),
                pointcloudServerConfig.GetClientId(),
                pointcloudServerConfig.GetScopes(),
                null)

                .WithLoopbackAddress(Strings.StringTable.GetString11())
                .WithFixedPort(GetCallbackPort())
                .WithPersistentStorage(new MemoryStorage());

            return authentication;
        }

        public async Task<UserInfo> GetUserInfoAsync()
        {
            return await authenticator.GetUserInfo();
        }

        /// <summary>
        /// The finally block disposes and clears the authenticator whether Logout succeeds, fails
        /// or is cancelled; with no authenticator the result is false.
        /// </summary>
        public async Task<bool> LogoutAsync(CancellationToken cancellationToken = default)
        {
            try
            {
                return authenticator == null ? false : await authenticator.Logout(false, cancellationToken).ConfigureAwait(true);
            }
            finally
            {
                authenticator?.Dispose();
                authenticator = null;
            }
        }

        public void ResetAuthenticator()
        {
            authenticator?.Dispose();
            authenticator = null;
        }

        /// <summary>
        /// Persists the port to user settings and drops the current authenticator, so the next
        /// login listens on the new port and the user must sign in again.
        /// </summary>
        public void SetCallbackPort(int port)
        {
            Brimeto.Revit.Pointcloud.Properties.Settings.Default.AuthCallbackPort = port;
            Brimeto.Revit.Pointcloud.Properties.Settings.Default.Save();
            authenticator?.Dispose();
            authenticator = null;
        }

        /// <summary>
        /// Only active TCP listeners on any local address count; a port used solely by an outgoing
        /// connection is not detected.
        /// </summary>
        private static bool IsPortInUse(int port)
        {
            var properties = IPGlobalProperties.GetIPGlobalProperties();
            var listeners = properties.GetActiveTcpListeners();

            return listeners.ToList().Find(x => x.Port == port) != null;
        }

        /// <summary>
        /// Throws when LoginAsync has not created an authenticator or it has since been cleared.
        /// </summary>
        public async ValueTask<AccessToken> GetAccessTokenAsync(CancellationToken cancellationToken = default)
        {
            if (authenticator == null)
            {
                throw new InvalidOperationException(Strings.StringTable.GetString146());
            }

            return await authenticator.TokenProvider.RetrieveTokenAsync(cancellationToken);
        }
    }

    class ApiEndpoints
    {
        private string issuer;
        private string audience;
        private string scope;

        public string GetIssuer()
        {
            return issuer;
        }

        public void SetIssuer(string value)
        {
            issuer = value;
        }

        public string GetAudience()
        {
            return audience;
        }

        public void SetAudience(string value)
        {
            audience = value;
        }

        public string GetScope()
        {
            return scope;
        }

        public void SetScope(string value)
        {
            scope = value;
        }

        /// <summary>
        /// Newtonsoft.Json maps the JSON key "tc-api" onto this property.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("tc-api")]
        public Uri CloudApiUri { get; set; }
    }

    internal class ClientConfigurator
    {
        /// <summary>
        /// Keeps options.Value and overwrites its client name and version with string-table values;
        /// ConfigureProvider later sets its base URI as well.
        /// </summary>
        public ClientConfigurator(Microsoft.Extensions.Options.IOptions<ClientOptions> options, EnvironmentSettings pointcloudServerConfiguration)
        {
            clientOptions = options.Value;
            clientOptions.ClientName = Strings.StringTable.GetString12();
            clientOptions.ClientVersion = Strings.StringTable.GetString13();
        }

        private readonly ClientOptions clientOptions;
        private ProviderSettings provider;
        private ApiEndpoints endpoints;

        public ProviderSettings GetProvider()
        {
            return provider;
        }

        private void SetProvider(ProviderSettings settings)
        {
            provider = settings;
        }

        public ApiEndpoints GetEndpoints()
        {
            return endpoints;
        }

        private void SetEndpoints(ApiEndpoints settings)
        {
            endpoints = settings;
        }

        /// <summary>
        /// Stores the provider for AuthService and derives the API base URI from the provider's
        /// name.
        /// </summary>
        public void ConfigureProvider(ProviderSettings settings)
        {
            SetProvider(settings);
            clientOptions.BaseUri = APIUris.GetIxviRioAPIProxyUri(settings.GetName());
        }

        public void ConfigureEndpoints(ApiEndpoints settings)
        {
            SetEndpoints(settings);
        }
    }

    class MemoryStorage : ObraDor.IPersistantStorage
    {
        private readonly Dictionary<string, string> data = new Dictionary<string, string>();

        /// <summary>
        /// A missing key yields an empty string, not null.
        /// </summary>
        public string GetItem(string key)
        {
            if (!data.TryGetValue(key, out var value))
            {
                return string.Empty;
            }

            return value;
        }

        public void RemoveItem(string key)
        {
            data.Remove(key);
        }

        public void SetItem(string key, string value)
        {
            data[key] = value;
        }
    }
}
