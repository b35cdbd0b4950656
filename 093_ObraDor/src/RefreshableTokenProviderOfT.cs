/*
 * Supplies OAuth access, ID and refresh tokens, sending the refresh token to the endpoint
 * provider's token endpoint when the cached record has no token or is near expiry. The fluent With
 * methods only set seed fields; LoadFromCache falls back to a record built from those seeds when
 * TokenCache returns nothing, and every read or write of the cache is wrapped in before and after
 * notifications. Refreshes are serialized by a static semaphore, which is shared by all instances
 * of the same closed generic type. When persistent storage is set, each refresh also runs inside a
 * file lock named after the client id. If the record holds a PKCE code verifier, each refresh
 * sends it and registers a fresh verifier, which is stored with the new record. WithOfflineAccess
 * hooks network-change events that keep _isOnline current; while _isOnline is false, the cached
 * access token is returned without any request.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Net.NetworkInformation;
using System.IO;
using IxviRio.Common;
using IxviRio.Common.Logging;
using IxviRio.Common.Core;
using ZensaRix;
using ZensaRix.src.model;
using ObraDor.Utilities;
using ObraDor.TokenStorage;

namespace ObraDor
{
    /// <summary>
    /// T is the derived provider type, so each With method can return it for chaining; the (T)this
    /// cast throws InvalidCastException if the runtime instance is not a T.
    /// </summary>
    public class RefreshableTokenProvider<T> : ITokenProvider where T : RefreshableTokenProvider<T>
    {
        protected readonly IEndpointProvider _endpointProvider;
        protected readonly string _clientId;
        /// <summary>
        /// Read only by SetupClientHeaders, where a non-empty value adds a Basic Authorization
        /// header to token and revocation requests.
        /// </summary>
        protected string _clientSecret;
        /// <summary>
        /// Seed verifier, copied into the fallback record and returned by RetrieveCodeVerifier when
        /// the current record has none.
        /// </summary>
        private string _codeVerifier;
        /// <summary>
        /// Seed values set by the fluent methods; LoadFromCache copies them into a record only when
        /// the cache is empty and no record is held yet.
        /// </summary>
        private string _accessToken;
        private string _idToken;
        private string _refreshToken;
        /// <summary>
        /// Left at default(DateTime) when WithAccessToken is never called, in which case the
        /// fallback record takes the current UTC time as its expiry.
        /// </summary>
        private DateTime _tokenExpiry;
        /// <summary>
        /// The record most recently loaded, stored or refreshed; LoadFromCache returns it on a
        /// cache miss, and RetrieveRefreshToken reads it directly.
        /// </summary>
        private AuthenticationRecord authenticationRecord;
        private IPersistantStorage _persistentStorage;
        protected HttpMessageHandler _messageHandler;
        /// <summary>
        /// Defaults for the refresh retry loop; WithRetryConfiguration replaces both.
        /// </summary>
        private int _maxRetries = 3;
        private TimeSpan _retryDelay = TimeSpan.FromSeconds(1);
        /// <summary>
        /// Starts with an empty delegate, so raising the event needs no subscriber check.
        /// </summary>
        public event EventHandler<TokenRefreshedEventArgs> TokenRefreshed = delegate { };
        protected readonly GAParameters _gaParameters = new GAParameters();

        /// <summary>
        /// Static, so a single refresh runs at a time across all instances that share this closed
        /// generic type, not only within one provider.
        /// </summary>
        private static readonly SemaphoreSlim _semaphore = new SemaphoreSlim(1, 1);
        private readonly ILogger _logger = new DefaultLogger();

        /// <summary>
        /// Lazy defers building the cache until first use; WithPersistentStorage replaces the Lazy,
        /// so records held in an earlier in-memory cache are no longer reached through TokenCache.
        /// </summary>
        private Lazy<TokenCache> _tokenCache = new Lazy<TokenCache>(() => new TokenCache());
        /// <summary>
        /// Probe target for CheckIsOnline; a 200 reply from it is what counts as being online.
        /// </summary>
        private const string OAuthWellKnownEndpoint = "https://id.identity-provider.example/.well-known/openid-configuration";
        /// <summary>
        /// Stays true unless WithOfflineAccess has subscribed to network events or run its first
        /// probe.
        /// </summary>
        private bool _isOnline = true;

        /// <summary>
        /// Generates a code verifier string according to https://www.rfc-editor.org/rfc/rfc7636#section-4.1 (between 43 and 128 characters long)
        /// </summary>
        /// <returns>The code verifier</returns>
        public static string GenerateCodeVerifier()
        {
            // 32 random bytes give 44 Base64 characters with one '=' of padding; trimming it
            // leaves a 43-character verifier.
            var bytes = new byte[32];
            using (var randomCryptoProvider = RandomNumberGenerator.Create())
            {
                randomCryptoProvider.GetBytes(bytes);
            }
            return ConvertToUrlSafeBase64String(bytes);
        }

        /// <summary>
        /// Derives the code challenge from a code verifier according to https://www.rfc-editor.org/rfc/rfc7636#section-4.2
        /// </summary>
        /// <param name="codeVerifier">The code verifier</param>
        /// <returns>The code challenge</returns>
        protected static string _GenerateCodeChallenge(string codeVerifier)
        {
            using (var sha256 = SHA256.Create())
            {
                // The SHA-256 digest is 32 bytes, so the challenge is also 43 URL-safe characters.
                return ConvertToUrlSafeBase64String(sha256.ComputeHash(Encoding.UTF8.GetBytes(codeVerifier)));
            }
        }

        // Expose the token cache property from the lazy instance
        private TokenCache TokenCache => _tokenCache.Value;

        /// <summary>
        /// Converts a byte array to a URL-safe base64 string, according to https://datatracker.ietf.org/doc/html/rfc4648#section-5
        /// </summary>
        /// <param name="bytes"></param>
        /// <returns>The URL-safe base64-encoded string</returns>
        private static string ConvertToUrlSafeBase64String(byte[] bytes)
        {
            // Drops the '=' padding, then maps '+' to '-' and '/' to '_', so a Base64 string such
            // as "a+b/c==" becomes "a-b_c".
            return Convert.ToBase64String(bytes).TrimEnd('=').Replace('+', '-').Replace('/', '_');
        }

        /// <summary>Constructs a token provider.</summary>
        /// <param name="endpointProvider">An endpoint provider instance.</param>
        /// <param name="consumerKey">A string with value of client id.</param>
        /// <exception cref="ArgumentNullException">consumerKey is null.</exception>
        /// <exception cref="ArgumentNullException">endpointProvider is null.</exception>
        public RefreshableTokenProvider(IEndpointProvider endpointProvider, string consumerKey, string productName = null)
        {
            _endpointProvider = endpointProvider;
            _clientId = consumerKey;
            // This one handler is passed to every HttpClient the provider creates, always with
            // disposeHandler set to false, so it outlives each request.
            _messageHandler = new HttpClientHandler();
            // Taken from the assembly of the runtime type, so a derived provider reports its own
            // assembly name and version in the User-Agent.
            _gaParameters.ClientName = this.GetType().Assembly.GetName().Name;
            _gaParameters.ClientVersion = this.GetType().Assembly.GetName().Version.ToString();
            _gaParameters.ProductName = productName;
            _gaParameters.ApplicationId = _clientId;
            TorroTix.SendInitEvent(GetType().Name, _gaParameters);
        }

        public T WithConsumerSecret(string clientSecret)
        {
            _clientSecret = clientSecret;
            return (T)this;
        }

        public T WithProofKeyForCodeExchange(string codeVerifier)
        {
            _codeVerifier = codeVerifier;
            return (T)this;
        }

        public T WithAccessToken(string accessToken, DateTime tokenExpiry)
        {
            _accessToken = accessToken;
            _tokenExpiry = tokenExpiry;
            return (T)this;
        }

        public T WithIdToken(string idToken)
        {
            _idToken = idToken;
            return (T)this;
        }

        public T WithRefreshToken(string refreshToken)
        {
            _refreshToken = refreshToken;
            return (T)this;
        }

        public T WithPersistentStorage(IPersistantStorage persistentStorage)
        {
            _persistentStorage = persistentStorage;
            // Besides backing the cache with storage, a non-null _persistentStorage makes
            // RequestRefreshTokenAsync read straight from storage and makes GetSilentTokenAsync
            // take the file lock.
            _tokenCache = _tokenCache = new Lazy<TokenCache>(() => new TokenCache(_persistentStorage));
            return (T)this;
        }

        public T WithOfflineAccess()
        {
            // Both handlers are async void and re-probe connectivity, so _isOnline can change
            // between any two token calls.
            NetworkChange.NetworkAvailabilityChanged += NetworkAvailabilityChanged;
            NetworkChange.NetworkAddressChanged += NetworkAddressChanged;
            // Blocks the caller until the first probe finishes; running it through Task.Run keeps
            // the awaits inside CheckIsOnline off the caller's context.
            _isOnline = Task.Run(CheckIsOnline).GetAwaiter().GetResult();
            return (T)this;
        }

        internal T WithTokenResponse(TokenResponse tokenResponse)
        {
            return WithTokenResponse(tokenResponse, null);
        }

        internal T WithTokenResponse(TokenResponse tokenResponse, string codeVerifier)
        {
            if (tokenResponse == null)
            {
                throw new ArgumentNullException(nameof(tokenResponse), "Token response is null.");
            }
            // A null or empty verifier creates a record without one, so later refreshes and
            // revocations send no PKCE fields.
            if (string.IsNullOrEmpty(codeVerifier))
            {
                authenticationRecord = new AuthenticationRecord(tokenResponse, _clientId);
            }
            else
            {
                authenticationRecord = new AuthenticationRecord(tokenResponse, _clientId, codeVerifier);
            }
            // Storing at once lets the next LoadFromCache find this record instead of rebuilding
            // one from the seed fields.
            StoreToCache(authenticationRecord);
            return (T)this;
        }

        /// <summary>
        /// Initializes a new instance of RefreshableTokenProvider.
        /// </summary>
        /// <param name="endpointProvider">The endpoint provider for authentication endpoints.</param>
        /// <param name="consumerKey">The client ID (consumer key).</param>
        /// <param name="consumerSecret">The client secret.</param>
        /// <param name="accessToken">The access token.</param>
        /// <param name="tokenExpiry">The token expiry date.</param>
        /// <param name="idToken">The ID token.</param>
        /// <param name="refreshToken">The refresh token.</param>
        /// <exception cref="ArgumentNullException">Thrown when consumerKey or endpointProvider is null.</exception>
        [Obsolete("Future instantiation should use fluent methods")]
        public RefreshableTokenProvider(IEndpointProvider endpointProvider, string consumerKey, string consumerSecret, string accessToken, DateTime tokenExpiry, string idToken, string refreshToken)
            : this(endpointProvider, consumerKey)
        {
            // Only sets the seed fields; nothing reaches the cache until a record is loaded or
            // stored.
            this.WithConsumerSecret(consumerSecret)
                .WithAccessToken(accessToken, tokenExpiry)
                .WithIdToken(idToken)
                .WithRefreshToken(refreshToken);
        }

        /// <summary>
        /// Retrieves the Access token (JWT).
        /// </summary>
        /// <returns>String holding the Access token.</returns>
        public virtual async Task<string> RetrieveToken()
        {
            await new SynchronizationContextRemover();
            var value = await RetrieveTokenInternalAsync();
            // Only the token string is returned; the expiry in the AccessToken is dropped.
            return value.Token;
        }

        /// <summary>
        /// Asynchronously retrieves the Access token (JWT).
        /// </summary>
        /// <param name="cancellationToken">cancellation token to cancel the operation</param>
        /// <returns>the Access token.</returns>
        public async ValueTask<AccessToken> RetrieveTokenAsync(CancellationToken cancellationToken = default)
        {
            await new SynchronizationContextRemover();
            return await RetrieveTokenInternalAsync(cancellationToken);
        }

        /// <summary>
        /// Asynchronously retrieves the Access token (JWT).
        /// </summary>
        /// <param name="cancellationToken">cancellation token to cancel the operation</param>
        /// <returns>the Access token.</returns>
        private async ValueTask<AccessToken> RetrieveTokenInternalAsync(CancellationToken cancellationToken = default)
        {
            TorroTix.SendMethodEvent("RetrieveTokenAsync", _gaParameters);
            authenticationRecord = LoadFromCache();
            if (authenticationRecord == null)
            {
                throw new InvalidOperationException("Authentication record is null.");
            }
            // Refresh is needed when the record has no access token or IsNearExpiry reports it
            // close to expiring.
            if (authenticationRecord.AccessToken == null || authenticationRecord.IsNearExpiry())
            {
                // While offline, the stored token is returned as is, even if it is null or already
                // expired.
                if (!_isOnline)
                {
                    return new AccessToken(authenticationRecord.AccessToken, authenticationRecord.ExpiresOn);
                }

                // Double-checked locking: the first check avoids the semaphore when the token is
                // fresh, and the second check, made under the semaphore, stops concurrent callers
                // from each sending a refresh.
                await _semaphore.WaitAsync(cancellationToken).ConfigureAwait(false);
                try
                {
                    // Check the cache again in case another thread refreshed it
                    var updatedRecord = LoadFromCache();
                    // Another caller may have refreshed while this one waited, so the cache is
                    // read again before any request is sent.
                    if (updatedRecord == null || updatedRecord.AccessToken == null || updatedRecord.IsNearExpiry())
                    {
                        // Exchange using the refresh token
                        authenticationRecord = await GetSilentTokenAsync(cancellationToken).ConfigureAwait(false);

                        if (authenticationRecord != null)
                        {
                            return new AccessToken(authenticationRecord.AccessToken, authenticationRecord.ExpiresOn);
                        }
                    }
                    else
                    {
                        authenticationRecord = updatedRecord;
                    }
                }
                finally
                {
                    // Released in finally so a failed or cancelled refresh does not block every
                    // later caller.
                    _semaphore.Release();
                }
            }
            return new AccessToken(authenticationRecord.AccessToken, authenticationRecord.ExpiresOn);
        }

        /// <summary>
        /// Retrieves the ID token (JWT).
        /// </summary>
        /// <returns>String holding the ID token.</returns>
        public virtual async Task<string> RetrieveIdToken()
        {
            await new SynchronizationContextRemover();
            authenticationRecord = LoadFromCache();
            // Same freshness test as for access tokens, but keyed on the ID token and run without
            // the semaphore, so concurrent callers may each refresh.
            if (authenticationRecord.IdToken == null || authenticationRecord.IsNearExpiry())
            {
                if (_isOnline)
                {
                    // If the refresh yields null, the previously loaded record is kept.
                    authenticationRecord = await GetSilentTokenAsync() ?? authenticationRecord;
                }
            }

            return authenticationRecord?.IdToken;
        }

        /// <summary>
        /// Retrieves the Refresh token.
        /// </summary>
        /// <returns>String holding the Refresh token.</returns>
        public async Task<string> RetrieveRefreshToken()
        {
            await new SynchronizationContextRemover();
            // Reads the held field without loading the cache, so it is null until
            // WithTokenResponse or one of the retrieve methods has set a record.
            return authenticationRecord?.RefreshToken;
        }

        /// <summary>
        /// Retrieves the Code Verifier used to generate the Code challenge.
        /// </summary>
        /// <returns>String holding the Code Verifier.</returns>
        public async Task<string> RetrieveCodeVerifier()
        {
            await new SynchronizationContextRemover();
            // The record's verifier wins; the seed from WithProofKeyForCodeExchange is the
            // fallback.
            return authenticationRecord?.CodeVerifier ?? _codeVerifier;
        }

        /// <summary>
        /// Revokes the Refresh token.
        /// </summary>
        /// <returns>Task.</returns>
        public virtual async Task RevokeRefreshToken()
        {
            await new SynchronizationContextRemover();
            TorroTix.SendMethodEvent("RevokeRefreshToken", _gaParameters);
            var record = LoadFromCache();

            // Passing false for disposeHandler keeps the shared _messageHandler usable after this
            // client is disposed.
            using (var client = new HttpClient(_messageHandler, false))
            {
                SetupClientHeaders(client);

                var content = new List<KeyValuePair<string, string>>
                {
                    new KeyValuePair<string, string>("token", record.RefreshToken),
                    new KeyValuePair<string, string>("token_type_hint", "refresh_token"),
                    new KeyValuePair<string, string>("client_id", _clientId)
                };

                // The verifier is sent only when the record carries one, matching how the refresh
                // request decides on PKCE.
                if (record.CodeVerifier != null)
                {
                    content.Add(new KeyValuePair<string, string>("code_verifier", record.CodeVerifier));
                }

                var encodedContent = new FormUrlEncodedContent(content);

                using (var response = await client.PostAsync((await _endpointProvider.RetrieveTokenRevocationEndpoint()).AbsoluteUri, encodedContent))
                {
                    // On a non-success status, the status code, its name and the body are reported
                    // through TorroTix and thrown, and the cache is left untouched.
                    if (!response.IsSuccessStatusCode)
                    {
                        string exceptionMessage = $"Returned: {(int)response.StatusCode} {response.StatusCode} {await response.Content.ReadAsStringAsync()}";
                        var exception = new ExceptionParameters(_gaParameters)
                        {
                            ExceptionMessage = exceptionMessage.TrimEnd()
                        };
                        TorroTix.SendExceptionEvent("RevokeRefreshToken", exception);
                        throw new AuthorizationFailedException(exceptionMessage.TrimEnd());
                    }

                    // The cache is cleared only after the server accepts the revocation.
                    RemoveAllItemsFromCache();
                }
            }
        }

        private void RemoveAllItemsFromCache()
        {
            try
            {
                // Marks the cache as changed and raises the after-access notification directly,
                // without a matching before-access call.
                TokenCache.Clear();
                TokenCache.HasStateChanged = true;
                TokenCache.OnAfterAccess(new TokenCacheNotificationArgs
                {
                    TokenCache = TokenCache,
                    ClientId = _clientId
                });
            }
            catch
            {
                // Every exception is logged and swallowed, so callers continue even if clearing
                // fails.
                _logger.LogError("Exception on removing item from persistance storage");
            }
        }

        private async Task<AuthenticationRecord> RequestRefreshTokenAsync(CancellationToken cancellationToken = default)
        {
            if (TokenCache == null)
            {
                return null;
            }

            AuthenticationRecord record = null;

            // With storage, the record is read from storage without the before and after
            // notifications; without storage, LoadFromCache is used, which may return the record
            // built from the seed fields.
            if (_persistentStorage != null)
            {
                record = TokenCache.ReadFromStorage(_clientId);
            }
            else
            {
                record = LoadFromCache();
            }
            // Refreshing is impossible without a refresh token, so the method fails before any
            // request is made.
            if (record == null || (record != null && string.IsNullOrEmpty(record.RefreshToken)))
            {
                throw new InvalidOperationException("Refresh token is null or empty. Cannot perform token refresh");
            }

            // A record that is not near expiry is returned unchanged, so a refresh already written
            // by another caller is reused without a request.
            if (!record.IsNearExpiry())
            {
                return record;
            }

            // Each attempt runs ExecuteTokenRefreshRequestAsync with the same record;
            // ShouldRetryOnServerError decides which failures are retried, using _maxRetries and
            // _retryDelay.
            return await RetryHandler.ExecuteWithRetryAsync(
                async () => await ExecuteTokenRefreshRequestAsync(record, cancellationToken),
                RetryHandler.ShouldRetryOnServerError,
                _maxRetries,
                _retryDelay,
                cancellationToken
            );
        }

        private async Task<AuthenticationRecord> ExecuteTokenRefreshRequestAsync(AuthenticationRecord record, CancellationToken cancellationToken)
        {
            using (var client = new HttpClient(_messageHandler, false))
            {
                SetupClientHeaders(client);

                // A new verifier is generated for each attempt, so every retry sends a fresh
                // challenge.
                var content = BuildRequestContent(record, out string newCodeVerifier);
                var encodedContent = new FormUrlEncodedContent(content);
                try
                {
                    // The stored refresh token and verifier are removed before the request is
                    // sent, on each attempt; a storage failure is logged and the request still
                    // goes out.
                    if (_persistentStorage != null)
                    {
                        _persistentStorage.RemoveItem("refresh_token");
                        _persistentStorage.RemoveItem("code_verifier");
                    }
                }
                catch
                {
                    _logger.LogError("Exception on removing item from persistance storage");
                }
                using (var response = await client.PostAsync((await _endpointProvider.RetrieveTokenEndpoint()).AbsoluteUri, encodedContent, cancellationToken))
                {

                    // Server errors are rethrown as HttpRequestException with the response in
                    // Data, so the retry handler can inspect it; any other failure goes to
                    // HandleErrorResponse.
                    if (!response.IsSuccessStatusCode)
                    {
                        // If it's a server error, we might want to retry
                        if (RetryHandler.ShouldRetryOnServerError(null, response))
                        {
                            // Throw a specific exception that will be caught by the retry handler
                            throw new HttpRequestException($"Server error during token refresh: {(int)response.StatusCode} {response.StatusCode} {await response.Content.ReadAsStringAsync()}")
                            {
                                Data = { ["Response"] = response }
                            };
                        }

                        return HandleErrorResponse(response);
                    }

                    // The new verifier is passed on so the record it builds keeps it for the next
                    // refresh.
                    return await ProcessSuccessfulResponse(response, newCodeVerifier);
                }
            }
        }

        private List<KeyValuePair<string, string>> BuildRequestContent(AuthenticationRecord record, out string newCodeVerifier)
        {
            var content = new List<KeyValuePair<string, string>>
            {
                new KeyValuePair<string, string>("grant_type", "refresh_token"),
                new KeyValuePair<string, string>("client_id", _clientId),
                new KeyValuePair<string, string>("refresh_token", record.RefreshToken)
            };

            newCodeVerifier = null;
            // Example: with a record verifier "v1", the form carries code_verifier=v1,
            // code_challenge_method=S256 and the challenge of a new verifier v2, and v2 is handed
            // back through newCodeVerifier.
            if (!string.IsNullOrEmpty(record.CodeVerifier))
            {
                content.Add(new KeyValuePair<string, string>("code_verifier", record.CodeVerifier));
                newCodeVerifier = GenerateCodeVerifier();
                content.Add(new KeyValuePair<string, string>("code_challenge_method", "S256"));
                content.Add(new KeyValuePair<string, string>("code_challenge", _GenerateCodeChallenge(newCodeVerifier)));
            }

            return content;
        }

        private AuthenticationRecord HandleErrorResponse(HttpResponseMessage response)
        {
            // HandleUnsuccessfulResponse always ends by throwing, so this method never actually
            // returns null.
            HandleUnsuccessfulResponse(response);
            return null;
        }

        private async Task<AuthenticationRecord> ProcessSuccessfulResponse(HttpResponseMessage response, string newCodeVerifier)
        {
            var responseString = await response.Content.ReadAsStringAsync();
            // Deserializes the JSON body into a TokenResponse through a JObject.
            var tokenResponse = JObject.Parse(responseString).ToObject<TokenResponse>();
            // Handlers receive the new token and its lifetime before the record is written to the
            // cache.
            TokenRefreshed?.Invoke(this, new TokenRefreshedEventArgs(
                            tokenResponse.AccessToken, tokenResponse.ExpiresIn));
            // newCodeVerifier is null when the refresh used no PKCE, so the new record then
            // carries no verifier.
            var newRecord = new AuthenticationRecord(tokenResponse, _clientId, newCodeVerifier);
            StoreToCache(newRecord);

            return newRecord;
        }

        private void SetupClientHeaders(HttpClient client)
        {
            // Clears any existing Accept values before setting JSON as the only accepted type.
            client.DefaultRequestHeaders.Accept.Clear();
            client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

            // Adds the client name and version, then "(net-sdk)", and then the product name in
            // parentheses when one was given.
            client.SetUserAgentHeader(_gaParameters.ClientName, _gaParameters.ClientVersion);
            client.SetUserAgentHeader("(net-sdk)");

            if (!string.IsNullOrEmpty(_gaParameters.ProductName))
            {
                client.SetUserAgentHeader($"({_gaParameters.ProductName})");
            }

            // The header value is "Basic " followed by Base64 of clientId:clientSecret in UTF-8;
            // it is omitted when no secret is set.
            if (!string.IsNullOrEmpty(_clientSecret))
            {
                var authRawData = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(_clientId + ":" + _clientSecret));
                client.DefaultRequestHeaders.Add("Authorization", authRawData);
            }
        }

        private void HandleUnsuccessfulResponse(HttpResponseMessage response)
        {
            // All cached tokens are cleared before the failure is reported, so the rejected record
            // is not served from the cache again.
            RemoveAllItemsFromCache();

            // The message has the form "Returned: 400 BadRequest" followed by the response body,
            // with trailing whitespace trimmed.
            string exceptionMessage = $"Returned: {(int)response.StatusCode} {response.StatusCode} {response.Content.ReadAsStringAsync().Result}";
            var exception = new ExceptionParameters(_gaParameters)
            {
                ExceptionMessage = exceptionMessage.TrimEnd()
            };
            TorroTix.SendExceptionEvent("RequestRefreshTokenAsync", exception);
            throw new TokenRefreshException(exceptionMessage.TrimEnd());
        }

        private async void NetworkAvailabilityChanged(object sender, NetworkAvailabilityEventArgs e)
        {
            // Regained availability is confirmed by a probe, while loss of availability sets
            // offline at once without one.
            if (e.IsAvailable)
            {
                _isOnline = await CheckIsOnline();
            }
            else
            {
                _isOnline = false;
            }
        }

        private async void NetworkAddressChanged(object sender, EventArgs e)
        {
            // Any address change triggers a new probe, whatever the previous state.
            _isOnline = await CheckIsOnline();
        }

        public static async Task<bool> CheckIsOnline()
        {
            try
            {
                // Uses a fresh default HttpClient rather than _messageHandler, and any exception,
                // including a DNS or timeout failure, counts as offline.
                using (var client = new HttpClient())
                {
                    var response = await client.GetAsync(OAuthWellKnownEndpoint);
                    return response.StatusCode == HttpStatusCode.OK;
                }
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Configures the retry options for token refresh requests.
        /// </summary>
        /// <param name="maxRetries">Maximum number of retry attempts. Must be non-negative.</param>
        /// <param name="retryDelayInSeconds">Delay in seconds between retry attempts.</param>
        /// <returns>The token provider instance for fluent chaining</returns>
        /// <exception cref="ArgumentOutOfRangeException">Thrown when maxRetries is negative.</exception>
        public T WithRetryConfiguration(int maxRetries, int retryDelayInSeconds = 1)
        {
            // Zero is allowed for both values.
            if (maxRetries < 0)
            {
                throw new ArgumentOutOfRangeException(nameof(maxRetries), "maxRetries must be non-negative.");
            }
            if (retryDelayInSeconds < 0)
            {
                throw new ArgumentOutOfRangeException(nameof(retryDelayInSeconds), "retryDelayInSeconds must be non-negative.");
            }
            _maxRetries = maxRetries;
            _retryDelay = TimeSpan.FromSeconds(retryDelayInSeconds);
            return (T)this;
        }


        /// <summary>
        /// Creates a new instance of CrossPlatLock.
        /// </summary>
        /// <param name="filename">The filename for the lock file.</param>
        /// <returns>A new CrossPlatLock instance.</returns>
        private static CrossPlatLock CreateCrossPlatLock(string filename)
        {
            // Places the lock file in an IsolatedStorage folder under the user root directory,
            // named after the argument plus ".lockfile", so client id "app1" uses "app1.lockfile".
            return new CrossPlatLock(
                Path.Combine(
                    SharedUtilities.GetUserRootDirectory(),
                    "IsolatedStorage",
                    filename + ".lockfile"), 100, 600);
        }

        /// <summary>
        /// Asynchronously acquires an access token using the refresh token from cache.
        /// </summary>
        /// <param name="cancellationToken">cancellation token to cancel the operation</param>
        /// <returns>The authentication record containing the new access token.</returns>
        private async Task<AuthenticationRecord> GetSilentTokenAsync(CancellationToken cancellationToken = default)
        {
            if (_persistentStorage != null)
            {
                // The lock stays held across the whole awaited refresh and is released when the
                // using block disposes it.
                using (CreateCrossPlatLock(_clientId))
                {
                    return await RequestRefreshTokenAsync(cancellationToken).ConfigureAwait(false);
                }
            }
            else
            {
                // Without persistent storage, no file lock is taken.
                return await RequestRefreshTokenAsync(cancellationToken);
            }
        }

        private AuthenticationRecord LoadFromCache()
        {
            var args = new TokenCacheNotificationArgs
            {
                ClientId = _clientId,
                TokenCache = TokenCache,
            };
            // Every cache read is wrapped in before and after notifications on the same args
            // object.
            NotifyBeforeAccessCache(args);
            var _record = this.TokenCache.LoadCache(args.ClientId);
            // The fallback is built from the seed fields only once, while no record is held; it is
            // not written to the cache here.
            if (_record == null && authenticationRecord == null)
            {
                authenticationRecord = new AuthenticationRecord
                {
                    AccessToken = _accessToken,
                    RefreshToken = _refreshToken,
                    ExpiresOn = _tokenExpiry == default ? DateTimeOffset.UtcNow : _tokenExpiry,
                    AccessTokenType = "Bearer",
                    IdToken = _idToken,
                    ClientId = _clientId,
                    CodeVerifier = _codeVerifier,
                };
            }

            // On a cache miss, the held record is returned, which may be a refreshed one, a stored
            // one or the seeded fallback.
            if (_record is null)
            {
                _record = authenticationRecord;
            }

            NotifyAfterAccessCache(args);

            return _record;
        }

        private void StoreToCache(AuthenticationRecord record)
        {
            var args = new TokenCacheNotificationArgs
            {
                ClientId = _clientId,
                TokenCache = TokenCache,
            };
            // Writes use the same before and after notifications as reads.
            NotifyBeforeAccessCache(args);
            this.TokenCache.StoreCache(record);
            NotifyAfterAccessCache(args);
        }

        internal void NotifyBeforeAccessCache(TokenCacheNotificationArgs args)
        {
            // Skipped when TokenCache is null.
            if (TokenCache != null)
                TokenCache.OnBeforeAccess(args);
        }

        internal void NotifyAfterAccessCache(TokenCacheNotificationArgs args)
        {
            if (TokenCache != null)
                TokenCache.OnAfterAccess(args);
        }
    }
}
