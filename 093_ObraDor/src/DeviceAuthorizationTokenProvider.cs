/*
 * Runs the OAuth device authorization flow, then serves and refreshes the tokens it yields. A
 * caller first calls CreateAuthorization, which posts the client id and scopes to the device
 * authorization endpoint. The caller then passes the device code from that response to
 * PerformTokenRequest. PerformTokenRequest polls the token endpoint until access is granted or
 * denied, the code expires or the timeout passes. A grant stores the access, refresh and identity
 * tokens and the expiry in fields shared with the retrieval and refresh methods. RetrieveToken and
 * RetrieveTokenAsync return the cached access token, first refreshing it with the stored refresh
 * token once the expiry has passed.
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
    public class DeviceAuthorizationTokenProvider : ITokenProvider
    {
        // Injected Properties/Variables
        private readonly IEndpointProvider _endpointProvider;
        private readonly string _clientId;
        /// <summary>
        /// Not readonly because WithClientSecret sets it after construction. It stays null unless
        /// that is called, and RefreshToken then sends the client id with an empty password in the
        /// Basic header.
        /// </summary>
        private string _clientSecret;
        private readonly List<string> _scopes;

        // Dynamically Provided Parameters
        private string _accessToken;
        /// <summary>
        /// Set by PerformTokenRequest on a grant, and replaced by RefreshToken only when the server
        /// returns a new one.
        /// </summary>
        private string _refreshToken;
        private string _idToken;
        /// <summary>
        /// Not set in the constructor, so it starts at default(DateTime), which equals
        /// DateTime.MinValue. A retrieval before PerformTokenRequest has succeeded therefore goes
        /// straight to RefreshToken.
        /// </summary>
        private DateTime _tokenExpiry;

        // Testing Variables, used to facilitate unit testing against network requests/time
        private readonly HttpMessageHandler _messageHandler;
        private readonly Func<DateTime> _timeProvider;
        private readonly GAParameters _gaParameters = new GAParameters();

        public DeviceAuthorizationTokenProvider(IEndpointProvider endpointProvider, string clientId, string productName = null)
        {
            this._endpointProvider = endpointProvider;
            this._clientId = clientId;
            this._scopes = new List<string>();
            // Shared by every HttpClient built in this class, since each client is created with
            // disposeHandler false.
            this._messageHandler = new HttpClientHandler();
            this._timeProvider = () => DateTime.UtcNow;
            _gaParameters.ProductName = productName;
            _gaParameters.ClientName = this.GetType().Assembly.GetName().Name;
            _gaParameters.ClientVersion = this.GetType().Assembly.GetName().Version.ToString();
            _gaParameters.ApplicationId = this._clientId;
            TorroTix.SendInitEvent(this.GetType().Name, _gaParameters);
        } // DeviceAuthorizationTokenProvider()

        /// <summary>
        /// Returns this so it chains with WithScopes; only RefreshToken uses the secret.
        /// </summary>
        public DeviceAuthorizationTokenProvider WithClientSecret(string clientSecret)
        {
            this._clientSecret = clientSecret;

            return this;
        } // WithClientSecret()

        /// <summary>
        /// Appends to the list, so repeated calls accumulate scopes. The joined list is sent by
        /// CreateAuthorization and by RefreshToken, but not by the device-code poll.
        /// </summary>
        public DeviceAuthorizationTokenProvider WithScopes(IEnumerable<string> scopes)
        {
            _scopes.AddRange(scopes);

            return this;
        } // WithScopes()

        // Using the device authorization endpoint, create a new deviceCode. 
        // This method is the initial step in performing the device code flow
        public async Task<DeviceAuthorizationResponse> CreateAuthorization()
        {
            await this.RemoveSynchronizationContext();
            TorroTix.SendMethodEvent("CreateAuthorization", _gaParameters);
            try
            {
                using (var client = new HttpClient(_messageHandler, false))
                {
                    // Construct Request Headers
                    client.DefaultRequestHeaders.Accept.Clear();
                    client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                    client.SetUserAgentHeader(_gaParameters.ClientName, _gaParameters.ClientVersion);
                    client.SetUserAgentHeader("(net-sdk)");
                    if (!string.IsNullOrEmpty(_gaParameters.ProductName))
                    {
                        client.SetUserAgentHeader($"({_gaParameters.ProductName})");
                    }

                    // Construct Request Body
                    var requestDictionary = new List<KeyValuePair<string,string>>() {
                        new KeyValuePair<string, string>("client_id", _clientId),
                        new KeyValuePair<string, string>("scope", string.Join(" ", _scopes))
                    };
                    // This request carries only client_id and the space-separated scope, and sends
                    // no Authorization header, unlike RefreshToken.
                    var encodedContent = new FormUrlEncodedContent(requestDictionary);

                    // Trigger Request
                    using (var response = await client.PostAsync((await _endpointProvider.RetrieveDeviceAuthorizationEndpoint()).AbsoluteUri, encodedContent))
                    {
                        // Retrieve Response
                        if (!response.IsSuccessStatusCode)
                        {
                            // A non-2xx status becomes an HttpRequestException such as "Returned:
                            // 400 BadRequest", which the catch below wraps.
                            throw new HttpRequestException(String.Format("Returned: {0} {1}", (int)response.StatusCode, response.StatusCode.ToString()));
                        }
                        // The response is returned to the caller as is, and nothing from it is
                        // stored in this provider.
                        var responseObject = JsonConvert.DeserializeObject<DeviceAuthorizationResponse>(await response.Content.ReadAsStringAsync());

                        return responseObject;
                    }
                }
            }
            catch (Exception ex)
            {
                // Every exception, including a deserialization error, is reported to
                // TorroTix.SendExceptionEvent and rethrown wrapped, so callers see only
                // AuthorizationFailedException.
                ExceptionParameters exceptionParameters = new ExceptionParameters(_gaParameters);
                exceptionParameters.ExceptionMessage = ex.Message;
                TorroTix.SendExceptionEvent("CreateAuthorization", exceptionParameters);
                throw new AuthorizationFailedException("Unable to create authorization", ex);
            }
        } // CreateAuthorization()

        // Using the token endpoint, poll on a specified interval, in seconds, using the deviceCode from CreateAuthorization()
        // Until authorization has been completed or timeout has been exceeded
        // This method is the final step in performing the device code flow
        // When authorization has been completed, the caller should retrieve the access token "RetrieveToken" and refresh token "RetrieveRefreshToken"
        public async Task PerformTokenRequest(
            string deviceCode, 
            int pollInterval = 5, 
            int timeout = 180,
            Action<DeviceAuthorizationStatus> onCallback = null, 
            CancellationToken cancellationToken = default(CancellationToken))
        {
            await this.RemoveSynchronizationContext();
            TorroTix.SendMethodEvent("PerformTokenRequest", _gaParameters);
            // NONE is not one of the three ending statuses checked below, so the loop is always
            // entered.
            var status = DeviceAuthorizationStatus.NONE;

            // Create a timer to track when timeout has occured
            DateTime startTime = DateTime.UtcNow;
            // Polling continues for any status other than these three, for example one parsed from
            // a pending error text.
            while (status != DeviceAuthorizationStatus.ACCESS_GRANTED && 
                status != DeviceAuthorizationStatus.ACCESS_DENIED &&
                status != DeviceAuthorizationStatus.CODE_EXPIRED)
            {
                // Checked only at the top of each round, using DateTime.UtcNow, so the injected
                // clock does not affect it. With the defaults of 180 s timeout and 5 s interval
                // there are at most about 36 rounds, fewer when requests are slow. A round already
                // under way finishes even if it crosses the limit.
                if (DateTime.UtcNow.Subtract(startTime).TotalMilliseconds > TimeSpan.FromSeconds(timeout).TotalMilliseconds)
                {
                    // Thrown outside the try block, so it reaches the caller as a plain
                    // TimeoutException, not wrapped.
                    throw new TimeoutException("Perform token request timed out");
                }

                try
                {
                    using (var client = new HttpClient(_messageHandler, false))
                    {
                        // Construct Request Headers
                        client.DefaultRequestHeaders.Accept.Clear();
                        client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                        client.SetUserAgentHeader(_gaParameters.ClientName, _gaParameters.ClientVersion);
                        client.SetUserAgentHeader("(net-sdk)");
                        if (!string.IsNullOrEmpty(_gaParameters.ProductName))
                        {
                            client.SetUserAgentHeader($"({_gaParameters.ProductName})");
                        }

                        // Construct Request Body
                        var requestDictionary = new List<KeyValuePair<string,string>>() {
                            new KeyValuePair<string, string>("client_id", _clientId),
                            new KeyValuePair<string, string>("grant_type", "urn:ietf:params:oauth:grant-type:device_code"),
                            new KeyValuePair<string, string>("device_code", deviceCode)
                        };
                        // Uses the device-code grant type. This request sends no scope and no
                        // Authorization header, only the client id and the device code.
                        var encodedContent = new FormUrlEncodedContent(requestDictionary);

                        // Trigger Request
                        using (var response = await client.PostAsync((await _endpointProvider.RetrieveTokenEndpoint()).AbsoluteUri, encodedContent, cancellationToken))
                        {
                            // Retrieve Response
                            if (!response.IsSuccessStatusCode)
                            {
                                // A non-2xx body is read as a device token error. Its error text
                                // is matched case-insensitively against the
                                // DeviceAuthorizationStatus names, so "access_denied" becomes
                                // ACCESS_DENIED and ends the loop.
                                var tokenErrorReponse = JsonConvert.DeserializeObject<DeviceTokenErrorResponse>(
                                    await response.Content.ReadAsStringAsync());

                                // An error text that names no status becomes an
                                // HttpRequestException; the catch below wraps it, and polling
                                // stops.
                                if (!Enum.TryParse(tokenErrorReponse.Error, true, out status))
                                    throw new HttpRequestException(
                                        String.Format("Returned: {0} {1}", (int)response.StatusCode, response.StatusCode.ToString()));
                            }
                            else {
                                var tokenResponse = JsonConvert.DeserializeObject<TokenResponse>(await response.Content.ReadAsStringAsync());

                                // A 2xx response is taken as the grant. All three tokens and the
                                // expiry are overwritten, with the expiry computed as the injected
                                // clock plus ExpiresIn seconds.
                                status = DeviceAuthorizationStatus.ACCESS_GRANTED;
                                _accessToken = tokenResponse.AccessToken;
                                _refreshToken = tokenResponse.RefreshToken;
                                _idToken = tokenResponse.IdentityToken;
                                _tokenExpiry = _timeProvider().AddSeconds(tokenResponse.ExpiresIn);
                            }

                            // Called after each response whose status was recognised, passing the
                            // new status. It is not called when an unrecognised error ends
                            // polling.
                            onCallback?.Invoke(status);
                        }
                    }

                    // The wait follows every round, including the one that reaches an ending
                    // status. Task.Delay is given no cancellationToken here; only the token
                    // request receives it.
                    await Task.Delay((int)TimeSpan.FromSeconds(pollInterval).TotalMilliseconds);
                }
                catch (Exception ex)
                {
                    // Any exception in a round ends polling and is rethrown as
                    // AuthorizationFailedException, for example cancellation, an HTTP failure or
                    // an exception thrown by onCallback.
                    ExceptionParameters exceptionParameters = new ExceptionParameters(_gaParameters);
                    exceptionParameters.ExceptionMessage = ex.Message;
                    TorroTix.SendExceptionEvent("PerformTokenRequest", exceptionParameters);
                    throw new AuthorizationFailedException("Unable to perform token request", ex);
                }
            }
        } // PerformTokenRequest()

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
            // A refresh happens only once the expiry is strictly earlier than the injected clock's
            // time; a failed refresh propagates as TokenRefreshException.
            if (_tokenExpiry < _timeProvider()) await this.RefreshToken(cancellationToken);

            return new AccessToken(_accessToken, _tokenExpiry);
        } // RetrieveTokenInternalAsync()

        /// <summary>
        /// Returns the stored value with no expiry check or refresh; null until PerformTokenRequest
        /// has succeeded.
        /// </summary>
        public async Task<string> RetrieveRefreshToken()
        {
            await this.RemoveSynchronizationContext();
            TorroTix.SendMethodEvent("RetrieveRefreshToken", _gaParameters);

            return _refreshToken;
        } // RetrieveRefreshToken()

        /// <summary>
        /// Returns the stored identity token without a refresh. Each refresh overwrites it, with
        /// null when the server's response has none.
        /// </summary>
        public async Task<string> RetrieveIdToken()
        {
            await this.RemoveSynchronizationContext();
            TorroTix.SendMethodEvent("RetrieveIdToken", _gaParameters);

            return _idToken;
        } // RetrieveIdToken()

        // Refresh current access token
        private async Task<bool> RefreshToken(CancellationToken cancellationToken = default(CancellationToken))
        {
            await this.RemoveSynchronizationContext();
            try
            {
                // Basic credentials built from client id, colon and secret; with no secret set,
                // the encoded text is just the client id followed by a colon.
                var authorization = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(_clientId + ":" + _clientSecret));
                using (var client = new HttpClient(_messageHandler, false))
                {
                    // Construct Request Headers
                    client.DefaultRequestHeaders.Accept.Clear();
                    client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                    client.SetUserAgentHeader(_gaParameters.ClientName, _gaParameters.ClientVersion);
                    client.SetUserAgentHeader("(net-sdk)");
                    if (!string.IsNullOrEmpty(_gaParameters.ProductName))
                    {
                        client.SetUserAgentHeader($"({_gaParameters.ProductName})");
                    }
                    client.DefaultRequestHeaders.Add("Authorization", authorization);

                    // Construct Request Body
                    var requestDictionary = new List<KeyValuePair<string, string>>();
                    // Refresh-token grant: the form also carries the current scopes and the stored
                    // refresh token.
                    requestDictionary.Add(new KeyValuePair<string, string>("grant_type", "refresh_token"));
                    requestDictionary.Add(new KeyValuePair<string, string>("scope", string.Join(" ", _scopes)));
                    requestDictionary.Add(new KeyValuePair<string, string>("refresh_token", _refreshToken));
                    var encodedContent = new FormUrlEncodedContent(requestDictionary);

                    // Trigger Request
                    using (var response = await client.PostAsync(
                        (await _endpointProvider.RetrieveTokenEndpoint()).AbsoluteUri, encodedContent, cancellationToken))
                    {
                        // Retrieve Response
                        if (!response.IsSuccessStatusCode)
                        {
                            throw new HttpRequestException(String.Format("Returned: {0} {1}", (int)response.StatusCode, response.StatusCode.ToString()));
                        }
                        var responseBody = JObject.Parse(await response.Content.ReadAsStringAsync());
                        var tokenResponse = responseBody.ToObject<TokenResponse>();
                        _accessToken = tokenResponse.AccessToken;
                        // The server's refresh token replaces the stored one; if the response
                        // omits it, the stored one is kept.
                        if (!string.IsNullOrEmpty(tokenResponse.RefreshToken)) _refreshToken = tokenResponse.RefreshToken;
                        // Unlike the refresh token, the identity token is replaced
                        // unconditionally.
                        _idToken = tokenResponse.IdentityToken;
                        _tokenExpiry = _timeProvider().AddSeconds(tokenResponse.ExpiresIn);
                        
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionParameters exceptionParameters = new ExceptionParameters(_gaParameters);
                exceptionParameters.ExceptionMessage = ex.Message;
                TorroTix.SendExceptionEvent("RefreshToken", exceptionParameters);
                // Wrapped as TokenRefreshException rather than AuthorizationFailedException, so
                // callers of RetrieveToken see this type when a refresh fails.
                throw new TokenRefreshException("Unable to refresh token", ex);
            }
        } // RefreshToken()

        // Testing Constructor only
        [EditorBrowsable(EditorBrowsableState.Never)]
        internal DeviceAuthorizationTokenProvider(IEndpointProvider endpointProvider, string consumerKey, HttpMessageHandler messageHandler, Func<DateTime> timeProvider = null) : this(endpointProvider, consumerKey)
        {
            // Chains to the public constructor, which creates a default handler and sends the init
            // event, then overrides the handler and, if one is given, the clock. The polling
            // timeout in PerformTokenRequest still reads DateTime.UtcNow.
            this._messageHandler = messageHandler;
            if (timeProvider != null) { this._timeProvider = timeProvider; }
        } // DeviceAuthorizationTokenProvider()

    } // DeviceAuthorizationTokenProvider

} // ObraDor
