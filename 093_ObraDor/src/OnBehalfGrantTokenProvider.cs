using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using ZensaRix;
using ZensaRix.src.model;
using IxviRio.Common;
using IxviRio.Common.Core;

namespace ObraDor
{
    /// <summary>
    /// RFC 8693 token provider for clients to exchange an access token (bearer token) with a token issue with fewer scopes.
    /// Please refer to the <seealso cref="WithScopes(IEnumerable{string})"/> method for more detail on allowed scopes.
    /// Warning: For security reasons this type is not fully implemented according to The SDK API Guidelines
    /// </summary>
    public class OnBehalfGrantTokenProvider :  ITokenProvider
    {
        private readonly IEndpointProvider _endpointProvider;
        /// <summary>
        /// Null until the first successful exchange; after that the same token is returned until it
        /// expires, and then a new one is requested.
        /// </summary>
        private string _accessToken;
        private DateTime _accessTokenExpiry;
        /// <summary>
        /// Scopes accumulate across WithScopes calls; duplicates are kept and sent as given.
        /// </summary>
        private readonly List<string> _scopes;
        private readonly GAParameters _gaParameters = new GAParameters();
        /// <summary>
        /// Shared by every HttpClient created here; the clients are built with disposeHandler false
        /// so the handler survives each request.
        /// </summary>
        private HttpMessageHandler _messageHandler;
        private Func<DateTime> _timeProvider;
        private string _consumerKey;
        private string _consumerSecret;
        private string _subjectToken;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="endpointProvider">An <see cref="OpenIdEndpointProvider"/> instance</param>
        /// <param name="consumerKey">The consumer key (client id) of the <see cref="ITenant">tenant</see></param>
        /// <param name="consumerSecret">The consumer secret (client secret) of the <see cref="ITenant">tenant</see></param>
        /// <param name="accessToken">A valid access token (JWT) which is accessible to and issued by the <see cref="ITenant">tenant</see> of the client</param>
        /// <param name="productName">Product name for GA tracking</param>
        public OnBehalfGrantTokenProvider(IEndpointProvider endpointProvider, string consumerKey, string consumerSecret, string accessToken, string productName = null)
        {
            _endpointProvider = endpointProvider;
            _consumerKey = consumerKey;
            _consumerSecret = consumerSecret;
            _subjectToken = accessToken;
            _scopes = new List<string>();
            _messageHandler = new HttpClientHandler();
            _timeProvider = () => DateTime.UtcNow;
            _gaParameters.ProductName = productName;
            _gaParameters.ClientName = GetType().Assembly.GetName().Name;
            _gaParameters.ClientVersion = GetType().Assembly.GetName().Version.ToString();
            _gaParameters.ApplicationId = consumerKey;
            TorroTix.SendInitEvent(GetType().Name, _gaParameters);
        }
        /// <summary>
        /// Request the issuing of a token with a subset of the scopes of the subject token.
        /// The scopes in this method and the ones in the subject token are intersected together
        /// to produce the scopes of the requested token. Scopes not supported by Brimeto Identity Authority
        /// will be ignored. There is no guarantee that the returned token will contain all the scopes requested
        /// here. You should always check the return token's scopes for the right values.
        /// </summary>
        /// <param name="scopes">Scopes</param>
        /// <returns>The same <see cref="OnBehalfGrantTokenProvider"/> instance</returns>
        public OnBehalfGrantTokenProvider WithScopes(IEnumerable<string> scopes)
        {
            // Scopes added after a token has been retrieved take effect only once the cached token
            // expires and a new one is requested.
            _scopes.AddRange(scopes);
            return this;
        }

        public async Task<string> RetrieveToken()
        {
            await new SynchronizationContextRemover();
            TorroTix.SendMethodEvent(nameof(RetrieveToken), _gaParameters);
            // The check and the fetch are not guarded, so concurrent first calls can each send an
            // exchange request.
            if (_accessToken == null || _timeProvider() >= _accessTokenExpiry)
                await _RetrieveTokenInternal();
            return _accessToken;
        }

        /// <summary>
        /// Constructor for internal use
        /// </summary>
        /// <param name="endpointProvider">Endpoint provider instance</param>
        /// <param name="consumerKey">Client id</param>
        /// <param name="consumerSecret">Client secret</param>
        /// <param name="accessToken">Subject (access) token</param>
        /// <param name="messageHandler">Message handler</param>
        /// <param name="timeProvider">Custom time provider</param>
        internal OnBehalfGrantTokenProvider(IEndpointProvider endpointProvider, string consumerKey, string consumerSecret,
            string accessToken, HttpMessageHandler messageHandler, Func<DateTime> timeProvider = default)
            : this(endpointProvider, consumerKey, consumerSecret, accessToken)
        {
            _messageHandler = messageHandler;
            // A null clock keeps the default UTC clock set by the chained constructor.
            if (timeProvider != null)
                _timeProvider = timeProvider;
        }

        private async Task _RetrieveTokenInternal()
        {
            await new SynchronizationContextRemover();
            try
            {
                var tokenEndpoint = await _endpointProvider.RetrieveTokenEndpoint();
                // Client credentials go in an HTTP Basic header: key and secret joined by a colon,
                // UTF-8 encoded, then Base64.
                var basicAuth = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(_consumerKey + ":" + _consumerSecret));
                // false keeps the shared handler alive when this client is disposed.
                using (var client = new HttpClient(_messageHandler, false))
                {
                    client.DefaultRequestHeaders.Accept.Clear();
                    client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                    client.SetUserAgentHeader(_gaParameters.ClientName, _gaParameters.ClientVersion);
                    client.SetUserAgentHeader("(net-sdk)");
                    if(!string.IsNullOrEmpty(_gaParameters.ProductName)) client.SetUserAgentHeader("(" + _gaParameters.ProductName + ")");
                    client.DefaultRequestHeaders.Add("Authorization", basicAuth);
                    var tokenRequestContent = new FormUrlEncodedContent(new List<KeyValuePair<string, string>>
                    {
                        new KeyValuePair<string, string>("grant_type", "urn:ietf:params:oauth:grant-type:token-exchange"),
                        new KeyValuePair<string, string>("subject_token_type", "urn:ietf:params:oauth:token-type:jwt"),
                        new KeyValuePair<string, string>("subject_token", _subjectToken),
                        new KeyValuePair<string, string>("scope", string.Join(" ", _scopes))
                    });

                    using (var response = await client.PostAsync(tokenEndpoint.AbsoluteUri, tokenRequestContent))
                    {
                        // A non-success status becomes an exception carrying the numeric code and
                        // its name, for example "Returned: 401 Unauthorized".
                        if (!response.IsSuccessStatusCode)
                            throw new HttpRequestException(string.Format("Returned: {0} {1}", (int)response.StatusCode, response.StatusCode.ToString()));
                        var tokenResponse = JObject.Parse(await response.Content.ReadAsStringAsync()).ToObject<TokenResponse>();
                        _accessToken = tokenResponse.AccessToken;
                        _accessTokenExpiry = _timeProvider().AddSeconds(3600);
                    }
                }
            }
            catch (Exception e)
            {
                var ep = new ExceptionParameters(_gaParameters) { ExceptionMessage = e.Message};
                TorroTix.SendExceptionEvent( nameof(_RetrieveTokenInternal), ep);
                throw new AuthorizationFailedException("Unable to retrieve token", e);
            }
        }

        public async ValueTask<AccessToken> RetrieveTokenAsync(CancellationToken cancellationToken = default(CancellationToken))
        {
            var accessToken = await RetrieveToken();
            // The expiry is not read from the response; it is always one hour after the clock
            // reading when the token was obtained.
            return new AccessToken(accessToken,_accessTokenExpiry);
        }
    }
}
