/*
 * Hands out one shared HttpClient whose requests pass through a logging handler and then a token
 * handler before reaching the network. The client is built on the first RetrieveClient call and
 * reused after that. ClientId is read from the token provider's JWT. The constructor already asks
 * for it while filling the analytics parameters, so building this object fetches a token. Dispose
 * releases the client and any handler passed in through SetHttpMessageHandler.
 */
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using IxviRio.Common.Logging;
using ZensaRix;
using TScopedValue = ZensaRix.src.model.ExceptionParameters;
using System.Reflection;
using Microsoft.IdentityModel.JsonWebTokens;
using IxviRio.Common;

namespace ObraDor
{
    /// <summary>
    /// This class provides http clients that send bearer tokens
    /// </summary>
    public class BearerTokenHttpClientProvider : IHttpClientProvider, IDisposable
    {
        private HttpMessageHandler handler;
        /// <summary>
        /// Caches the lookup task for GetClientIdAsync apart from _clientId, so a null result from
        /// a failed lookup is cached here for good.
        /// </summary>
        private readonly Lazy<Task<string>> _clientIdTask;
        

        /// <summary>
        /// Logger
        /// </summary>
        /// <returns><see cref="ILogger"/></returns>
        public ILogger Logger
        {
            get;
            set;
        } = new DefaultLogger();

        /// <summary>
        /// Filled by the ClientId getter only when the lookup returns a non-null value; a null
        /// result leaves it empty, and the next read tries again.
        /// </summary>
        private string _clientId;
        private readonly ITokenProvider _tokenProvider;
        private readonly Uri _baseAddress;
        private readonly GAParameters _gaParameters = new GAParameters();
        private HttpClient _client;
        private bool _disposed = false;



        /// <summary>
        /// Construct a BearerTokenHttpClientProvider
        /// Creates a http handler with logging and token provider'
        /// </summary>
        /// <param name="tokenProvider">TokenProvider</param>
        /// <param name="baseAddress">Base Address</param>
        public BearerTokenHttpClientProvider(ITokenProvider tokenProvider, Uri baseAddress, string productName = null)
        {
            _tokenProvider = tokenProvider;
            _clientIdTask = new Lazy<Task<string>>(async () => await GetClientIDFromJwtToken());
            _baseAddress = EnsureTrailingSlash(baseAddress);
            // Must come after _tokenProvider is set, because it reads ClientId, which calls the
            // token provider.
            SetGAParameters(productName);
            TorroTix.SendInitEvent(GetType().Name, _gaParameters);
        }

        private static Uri EnsureTrailingSlash(Uri baseAddress)
        {
            if (!baseAddress.AbsolutePath.EndsWith("/"))
            {
                baseAddress = new Uri(baseAddress.OriginalString.TrimEnd('/') + "/");
            }
            return baseAddress;
        }

        private void SetGAParameters(string productName)
        {
            AssemblyName assemblyName = GetType().Assembly.GetName();

            _gaParameters.ProductName = productName;
            _gaParameters.ClientName = assemblyName.Name;
            _gaParameters.ClientVersion = assemblyName.Version.ToString();
            _gaParameters.ApplicationId = ClientId;

        }

        /// <summary>
        /// Retrieve the HttpClient
        /// </summary>
        /// <returns>HttpClient</returns>
        public async Task<HttpClient> RetrieveClient()
        {
            await new IxviRio.Common.Core.SynchronizationContextRemover();

            if (_client == null)
            {
                // The local handler hides the field, so the field is named as this.handler below;
                // a handler set after the first call has no effect on the client already built.
                var handler = new LoggingHandler(Logger)
                {
                    InnerHandler = new TokenHandler(_tokenProvider)
                    {
                        InnerHandler = this.handler ?? new HttpClientHandler()
                    }
                };
                TorroTix.SendMethodEvent("RetrieveClient", _gaParameters);
                _client = new HttpClient(handler)
                {
                    BaseAddress = _baseAddress
                };
                // Runs only when the client is created, so the headers are added once and not
                // duplicated on later calls.
                SetupClientHeaders();
            }

            return _client;
        }

        private void SetupClientHeaders()
        {
            _client.DefaultRequestHeaders.Accept.Clear();
            _client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
            _client.DefaultRequestHeaders.Add("x-ixvirio-sdk-variant", "C#");
            _client.DefaultRequestHeaders.Add("x-ixvirio-sdk-version", _gaParameters.ClientName + " v" + _gaParameters.ClientVersion);
            _client.SetUserAgentHeader(_gaParameters.ClientName, _gaParameters.ClientVersion);
            _client.SetUserAgentHeader("(net-sdk)");
            if (!String.IsNullOrEmpty(_gaParameters.ProductName))
                _client.SetUserAgentHeader("("+_gaParameters.ProductName+")");
        }

        /// <summary>
        /// ClientId
        /// </summary>
        /// <returns>string ClientId</returns>
        public string ClientId
        {
            get
            {
                if (_clientId == null)
                {
                    // Runs the lookup on the thread pool and blocks the caller until it finishes.
                    _clientId = Task.Run(() => GetClientIDFromJwtToken()).ConfigureAwait(false).GetAwaiter().GetResult();
                }
                return _clientId;
            }
        }

        /// <summary>
        /// ClientId Asynchronously
        /// </summary>
        /// <returns>string</returns>
        public async Task<string> GetClientIdAsync()
        {
            return await _clientIdTask.Value;
        }

        /// <summary>
        /// Handles client Id
        /// </summary>
        /// <returns>string</returns>
        private async Task<string> GetClientIDFromJwtToken()
        {
            if (_tokenProvider == null)
                return null;
            try
            {
                var tokenHandler = new JsonWebTokenHandler();
                var tokenJwt = await _tokenProvider.RetrieveToken();
                JsonWebToken token = tokenHandler.ReadJsonWebToken(tokenJwt);
                //for users, there will be no azp, we want the subject
                return !string.IsNullOrWhiteSpace(token.Azp) 
                    ? token.Azp 
                    :token.Subject;
            }
            catch (Exception e)
            {
                // Any failure in token retrieval or parsing is logged and turned into a null
                // client id instead of an exception.
                Logger.LogError(string.Format("Failed to retrieve or parse JWT token : {0}", e.Message));
                return null;
            }
        }

        /// <summary>
        /// Sets the incoming HttpMessageHandler from HttpClientUtility
        /// </summary>
        /// <param name="handler">httpMessageHandler</param>
        public void SetHttpMessageHandler(HttpMessageHandler handler)
        {
            this.handler = handler;
        }

        /// <summary>
        /// Dispose object
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            // A second Dispose call returns here and does nothing.
            if (_disposed)
                return;

            if (disposing)
            {
                // free any disposable resources
                if (_client != null)
                {
                    _client.Dispose();
                    _client = null;
                }

                if (handler != null)
                {
                    handler.Dispose();
                    handler = null;
                }
            }

            // indicate that the instance has been disposed.
            _disposed = true;
        }
    }
}
