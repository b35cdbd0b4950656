using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using ZensaRix;
using IxviRio.Common;
using IxviRio.Common.Core;

namespace ObraDor
{
    /// <summary>
    /// OAuth/OpenId endpoint provider
    /// </summary>
    public class OpenIdEndpointProvider : IEndpointProvider
    {
        private readonly Uri _configurationEndpoint;
        /// <summary>
        /// These stay null until LoadConfiguration runs; one load fills all of them at once.
        /// </summary>
        private Uri _authorizationEndpoint;
        private Uri _tokenEndpoint;
        private Uri _userInfoEndpoint;
        private Uri _tokenRevocationEndpoint;
        private Uri _endSessionEndpoint;
        private Uri _jwksEndpoint;
        private Uri _deviceAuthorizationEndpoint;
        private HttpMessageHandler _messageHandler;
        
        private readonly GAParameters _gaParameters = new GAParameters();
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="configurationEndpoint">OpenId configuration endpoint</param>
        /// <param name="productName">Product name for GA tracking</param>
        public OpenIdEndpointProvider(Uri configurationEndpoint, string productName = null)
        {
            _configurationEndpoint = configurationEndpoint;
            _messageHandler = new HttpClientHandler();
            _gaParameters.ClientName = GetType().Assembly.GetName().Name;
            _gaParameters.ClientVersion = GetType().Assembly.GetName().Version.ToString();
            _gaParameters.ProductName = productName;
            TorroTix.SendInitEvent(GetType().Name, _gaParameters);
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="configurationEndpoint">OpenId configuration endpoint</param>
        /// <param name="tokenRevocationEndpoint">Token revocation endpoint</param>
        [Obsolete("From Brimeto Identity v4 the tokenRevocationEndpoint parameter is obsolete")]
        public OpenIdEndpointProvider(Uri configurationEndpoint, Uri tokenRevocationEndpoint)
        {
            // This constructor sets no analytics parameters and sends no init event.
            _configurationEndpoint = configurationEndpoint;
            // A revocation endpoint given here is overwritten once any lazy load reads the
            // configuration.
            _tokenRevocationEndpoint = tokenRevocationEndpoint;
            _messageHandler = new HttpClientHandler();
        }

        /// <summary>
        /// Retrieves the endpoint url
        /// </summary>
        /// <returns></returns>
        public async Task<Uri> RetrieveAuthorizationEndpoint()
        {
            await new SynchronizationContextRemover();
            TorroTix.SendMethodEvent(nameof(RetrieveAuthorizationEndpoint), _gaParameters);
            if (_authorizationEndpoint == null)
                await LoadConfiguration();
            return _authorizationEndpoint;
        }

        /// <summary>
        /// Retrieves the endpoint url
        /// </summary>
        /// <returns></returns>
        public async Task<Uri> RetrieveTokenEndpoint()
        {
            await new SynchronizationContextRemover();
            TorroTix.SendMethodEvent(nameof(RetrieveTokenEndpoint), _gaParameters);
            if (_tokenEndpoint == null)
                await LoadConfiguration();
            return _tokenEndpoint;
        }

        /// <summary>
        /// Retrieves the endpoint url
        /// </summary>
        /// <returns></returns>
        public async Task<Uri> RetrieveUserInfoEndpoint()
        {
            await new SynchronizationContextRemover();
            TorroTix.SendMethodEvent(nameof(RetrieveUserInfoEndpoint), _gaParameters);
            if (_userInfoEndpoint == null)
                await LoadConfiguration();
            return _userInfoEndpoint;
        }

        /// <summary>
        /// Retrieves the endpoint url
        /// </summary>
        /// <returns></returns>
        public async Task<Uri> RetrieveTokenRevocationEndpoint()
        {
            await new SynchronizationContextRemover();
            TorroTix.SendMethodEvent(nameof(RetrieveTokenRevocationEndpoint), _gaParameters);
            if (_tokenRevocationEndpoint == null)
                await LoadConfiguration();
            return _tokenRevocationEndpoint;
        }

        /// <summary>
        /// Retrieve the end session url
        /// </summary>
        /// <returns></returns>
        public async Task<Uri> RetrieveEndSessionEndpoint()
        {
            await new SynchronizationContextRemover();
            TorroTix.SendMethodEvent(nameof(RetrieveEndSessionEndpoint), _gaParameters);
            if (_endSessionEndpoint == null)
                await LoadConfiguration();
            return _endSessionEndpoint;
        }
        /// <summary>
        /// Retrieve JSON Web Key Set (JWKS) uri
        /// </summary>
        /// <returns></returns>
        public async Task<Uri> RetrieveJSONWebKeySetEndpoint()
        {
            await new SynchronizationContextRemover();
            TorroTix.SendMethodEvent(nameof(RetrieveJSONWebKeySetEndpoint), _gaParameters);
            // Tests the token endpoint, not the JWKS one; both are filled by the same load, so the
            // cached value is still used after the first load.
            if (_tokenEndpoint == null)
                await LoadConfiguration();
            return _jwksEndpoint;
        }

        /// <summary>
        /// Retrieve Device-Authorization grant endpoint
        /// </summary>
        /// <returns></returns>
        public async Task<Uri> RetrieveDeviceAuthorizationEndpoint()
        {
            await new SynchronizationContextRemover();
            TorroTix.SendMethodEvent(nameof(RetrieveDeviceAuthorizationEndpoint), _gaParameters);
            if (_deviceAuthorizationEndpoint == null)
                await LoadConfiguration();
            return _deviceAuthorizationEndpoint;
        }

        /// <summary>
        /// Each call fetches the document again and overwrites every cached endpoint; nothing
        /// serializes concurrent loads.
        /// </summary>
        private async Task LoadConfiguration(CancellationToken cancellationToken = default(CancellationToken))
        {
            // The handler is shared and kept alive, since disposeHandler is false.
            using (var client = new HttpClient(_messageHandler, false))
            using (var request = new HttpRequestMessage(HttpMethod.Get, _configurationEndpoint))
            using (var response = await client.SendAsync(request, cancellationToken))
            {
                if (!response.IsSuccessStatusCode)
                {
                    // Before throwing, the failing configuration URL and the process name are
                    // reported to analytics.
                    TorroTix.SendDiagnosticEvent(nameof(LoadConfiguration), _gaParameters.ClientName, _gaParameters.ClientVersion, new Dictionary<string, string>()
                    {{"configuration_endpoint",_configurationEndpoint?.ToString() },{"process_name",Process.GetCurrentProcess().ProcessName }});
                    throw new HttpRequestException("Failed to load configuration endpoint", new Exception(string.Format( "Returned: {0} {1}", (int)response.StatusCode, response.StatusCode.ToString())));
                }
                var configuration = (JObject)JToken.Parse(await response.Content.ReadAsStringAsync());
                // Every one of these keys, except the optional device authorization endpoint, must be
                // present and absolute; if one is missing, the cast yields null and building the Uri throws.
                _authorizationEndpoint = new Uri(((string) configuration["authorization_endpoint"]).ToString(), UriKind.Absolute);
                _tokenEndpoint = new Uri(((string) configuration["token_endpoint"]).ToString(), UriKind.Absolute);
                _userInfoEndpoint = new Uri(((string) configuration["userinfo_endpoint"]).ToString(), UriKind.Absolute);
                _jwksEndpoint = new Uri(((string)configuration["jwks_uri"]).ToString(), UriKind.Absolute);
                _deviceAuthorizationEndpoint = configuration.ContainsKey("device_authorization_endpoint")
                    ? new Uri(((string)configuration["device_authorization_endpoint"]).ToString(), UriKind.Absolute)
                    : null;
                
                if(configuration.ContainsKey("revocation_endpoint"))
                    _tokenRevocationEndpoint = new Uri(((string)configuration["revocation_endpoint"]).ToString(), UriKind.Absolute);
                else 
                    _tokenRevocationEndpoint = new Uri( _tokenEndpoint.GetLeftPart(UriPartial.Authority) + "/revoke" , UriKind.Absolute);

                // With no end_session_endpoint, it falls back to the same authority plus
                // "/i/commonauth".
                if (configuration.ContainsKey("end_session_endpoint"))
                    _endSessionEndpoint = new Uri(((string)configuration["end_session_endpoint"]).ToString(), UriKind.Absolute);
                else 
                    _endSessionEndpoint = new Uri( _tokenEndpoint.GetLeftPart(UriPartial.Authority) + "/i/commonauth" , UriKind.Absolute);
            }
        }

        /// <summary>
        /// Production environment. Please beware that in Production the configuration endpoint points to the Identity system's Prod environment.
        /// If you are a Developer and just started building an integration you most likely need to use Staging instead.
        /// </summary>
        public static OpenIdEndpointProvider Production =>
            new OpenIdEndpointProvider(new Uri("https://id.identity.example/.well-known/openid-configuration", UriKind.Absolute));

        /// <summary>
        /// Staging environment. This is the pre-prod environment of the Identity system. This is most likely the environment you
        /// should use during development.
        /// </summary>
        public static OpenIdEndpointProvider Staging =>
            new OpenIdEndpointProvider(new Uri("https://stage.id.identity.example/.well-known/openid-configuration", UriKind.Absolute));

        /// <summary>
        /// Constructor for internal use
        /// </summary>
        /// <param name="configurationEndpoint">Configuration endpoint</param>
        /// <param name="messageHandler">Message handler</param>
        internal OpenIdEndpointProvider(Uri configurationEndpoint, HttpMessageHandler messageHandler):this(configurationEndpoint)
        {
            _messageHandler = messageHandler;
        }
    }
}
