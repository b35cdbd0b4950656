/*
 * Fetches OAuth client-credentials access tokens and keeps the latest one in memory until it
 * expires. RetrieveToken and RetrieveTokenAsync both go through RetrieveTokenInternalAsync. That
 * method compares the cached expiry with the injected clock and calls RefreshToken only once the
 * expiry has passed. RefreshToken posts the key, secret and accumulated scopes to the token
 * endpoint that IEndpointProvider supplies, then overwrites _accessToken and _tokenExpiry. Scopes
 * added by WithScopes are sent on the next refresh, so a token already cached keeps the scopes it
 * was issued with. A failed fetch surfaces as AuthorizationFailedException.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using ZensaRix;
using ZensaRix.src.model;
using IxviRio.Common;
using IxviRio.Common.Core;

namespace ObraDor
{
    public class ClientCredentialTokenProvider : ITokenProvider
    {
        // Injected Properties/Variables
        private readonly IEndpointProvider _endpointProvider;
        private readonly string _consumerKey;
        private readonly string _consumerSecret;
        private readonly List<string> _scopes;

        // Dynamically Provided Parameters
        private string _accessToken;
        /// <summary>
        /// Set to DateTime.MinValue in the constructor, so the first retrieval finds it in the past
        /// and fetches a token.
        /// </summary>
        private DateTime _tokenExpiry;

        // Testing Variables, used to facilitate unit testing against network requests/time
        private readonly HttpMessageHandler _messageHandler;
        /// <summary>
        /// Both the expiry check and the computation of a new expiry read this clock, so the two
        /// stay on the same time base.
        /// </summary>
        private readonly Func<DateTime> _timeProvider;
        private readonly GAParameters _gaParameters = new GAParameters();

        public ClientCredentialTokenProvider(IEndpointProvider endpointProvider, string consumerKey, string consumerSecret, string productName = null)
        {
            this._endpointProvider = endpointProvider;
            this._consumerKey = consumerKey;
            this._consumerSecret = consumerSecret;
            this._tokenExpiry = DateTime.MinValue;
            this._scopes = new List<string>();
            // Each HttpClient in RefreshToken is built with disposeHandler false, so this one
            // handler outlives every client and is reused for all requests.
            this._messageHandler = new HttpClientHandler();
            this._timeProvider = () => DateTime.UtcNow;
            _gaParameters.ProductName = productName;
            _gaParameters.ClientName = this.GetType().Assembly.GetName().Name;
            _gaParameters.ClientVersion = this.GetType().Assembly.GetName().Version.ToString();
            _gaParameters.ApplicationId = consumerKey;
            TorroTix.SendInitEvent(this.GetType().Name, _gaParameters);
        } // ClientCredentialTokenProvider()

        /// <summary>
        /// Appends rather than replaces, so repeated calls accumulate scopes and keep duplicates;
        /// returns this for chaining.
        /// </summary>
        public ClientCredentialTokenProvider WithScopes(IEnumerable<string> scopes)
        {
            _scopes.AddRange(scopes);

            return this;
        } // WithScopes()

        public async Task<string> RetrieveToken()
        {
            AccessToken accessToken = await this.RetrieveTokenInternalAsync();
            return accessToken.Token;
        } // RetrieveToken()

        public async ValueTask<AccessToken> RetrieveTokenAsync(CancellationToken cancellationToken = default(CancellationToken))
        {
            return await RetrieveTokenInternalAsync(cancellationToken);
        } // RetrieveTokenAsync()

        private async ValueTask<AccessToken> RetrieveTokenInternalAsync(
            CancellationToken cancellationToken = default(CancellationToken)
        )
        {
            await this.RemoveSynchronizationContext();
            TorroTix.SendMethodEvent("RetrieveTokenAsync", _gaParameters);
            // Strict less-than: a token whose expiry equals the current time is still returned.
            // Example: ExpiresIn 3600 received at 10:00:00 gives an expiry of 11:00:00, and only a
            // call after 11:00:00 triggers a refresh.
            if (_tokenExpiry < _timeProvider()) await this.RefreshToken(cancellationToken);
            return new AccessToken(_accessToken, _tokenExpiry);
        } // RetrieveTokenInternalAsync()

        // Refresh current access token
        private async Task<bool> RefreshToken(CancellationToken cancellationToken = default(CancellationToken))
        {
            await this.RemoveSynchronizationContext();
            try
            {
                // HTTP Basic credentials: the UTF-8 bytes of key, colon and secret,
                // Base64-encoded.
                var authorization = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(_consumerKey + ":" + _consumerSecret));
                using (var client = new HttpClient(_messageHandler, false))
                {
                    // Construct Request Headers
                    client.DefaultRequestHeaders.Accept.Clear();
                    client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                    client.SetUserAgentHeader(_gaParameters.ClientName, _gaParameters.ClientVersion);
                    client.SetUserAgentHeader("(net-sdk)");
                    if (!string.IsNullOrEmpty(_gaParameters.ProductName)) {
                        client.SetUserAgentHeader($"({_gaParameters.ProductName})");
                    }
                    client.DefaultRequestHeaders.Add("Authorization", authorization);

                    // Construct Request Body
                    var requestDictionary = new List<KeyValuePair<string, string>>();
                    requestDictionary.Add(new KeyValuePair<string, string>("grant_type", "client_credentials"));
                    // Scopes are joined with spaces; with none added, the form still carries an
                    // empty scope value.
                    requestDictionary.Add(new KeyValuePair<string, string>("scope", string.Join(" ", _scopes)));
                    var encodedContent = new FormUrlEncodedContent(requestDictionary);

                    // Trigger Request
                    using (var response = await client.PostAsync((await _endpointProvider.RetrieveTokenEndpoint()).AbsoluteUri, encodedContent, cancellationToken))
                    {
                        // Retrieve Response
                        if (!response.IsSuccessStatusCode)
                        {
                            // A non-2xx response becomes an HttpRequestException with the numeric
                            // code and status name, for example "Returned: 401 Unauthorized",
                            // which the catch below wraps.
                            throw new HttpRequestException(String.Format("Returned: {0} {1}", (int)response.StatusCode, response.StatusCode.ToString()));
                        }
                        var responseBody = JObject.Parse(await response.Content.ReadAsStringAsync());
                        var tokenResponse = responseBody.ToObject<TokenResponse>();
                        _accessToken = tokenResponse.AccessToken;
                        // Expiry is the clock time at receipt plus the server's lifetime in
                        // seconds, with no margin subtracted.
                        _tokenExpiry = _timeProvider().AddSeconds(tokenResponse.ExpiresIn);
                        
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception in the try ends up here, including cancellation or a null token
                // endpoint (AbsoluteUri on null). It is reported through
                // TorroTix.SendExceptionEvent and rethrown as AuthorizationFailedException, with
                // the original kept as the inner exception.
                ExceptionParameters exceptionParameters = new ExceptionParameters(_gaParameters);
                exceptionParameters.ExceptionMessage = ex.Message;
                TorroTix.SendExceptionEvent("RefreshToken", exceptionParameters);
                throw new AuthorizationFailedException("Failed to get token", ex);
            }
        } // RefreshToken()

        // Testing Constructor only
        [EditorBrowsable(EditorBrowsableState.Never)]
        internal ClientCredentialTokenProvider(IEndpointProvider endpointProvider, string consumerKey, string consumerSecret, HttpMessageHandler messageHandler, Func<DateTime> timeProvider = null) : this(endpointProvider, consumerKey, consumerSecret)
        {
            // Chains to the public constructor first, which creates a default handler and sends
            // the init event, then swaps in the supplied handler and, if one is given, the clock.
            // productName stays null, so no product User-Agent token is added.
            this._messageHandler = messageHandler;
            if (timeProvider != null) { this._timeProvider = timeProvider; }
        } // ClientCredentialTokenProvider()

    } // ClientCredentialTokenProvider

} // ObraDor
