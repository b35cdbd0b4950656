using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using ZensaRix;
using IxviRio.Common;
using IxviRio.Common.Core;
using TScopedValue = ZensaRix.src.model.ExceptionParameters;

namespace ObraDor
{
    /// <summary>
    /// This class handles the OAuth refresh to get a token
    /// </summary>
    public class AuthorizationCodeGrantTokenProvider : RefreshableTokenProvider<AuthorizationCodeGrantTokenProvider>
    {
        /// <summary>
        /// Redirect, scopes and identity provider are set before building links; the same redirect
        /// URL goes into both the authorization link and the code exchange.
        /// </summary>
        private readonly string _redirectUrl;
        private string _logoutRedirectUrl;
        private List<string> _scopes;
        private string _state;                          // The state of the query response after we validate (state of the endpoint we were redirected to with our code)
        private string _identityProvider;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="endpointProvider">the endpoint to retrieve the access token from Tid</param>
        /// <param name="clientId">the client id from web services</param>
        /// <param name="redirectUrl">the callback url encoded</param>
        public AuthorizationCodeGrantTokenProvider(IEndpointProvider endpointProvider, string clientId, string redirectUrl, string productName = null) : base(endpointProvider, clientId, productName)
        {
            _redirectUrl = redirectUrl;
            // "openid" is always requested first; WithScopes only appends, so it stays and
            // duplicates are sent as given.
            _scopes = new List<string> { "openid" };
            TorroTix.SendInitEvent(GetType().Name, _gaParameters);
        }


        /// <summary>
        /// Construct an AuthorizationCodeGrantTokenProvider
        /// </summary>
        /// <param name="endpointProvider">the endpoint to retrieve the access token from Tid</param>
        /// <param name="clientId">the client id from web services</param>
        /// <param name="redirectUri">the callback url encoded</param>
        public AuthorizationCodeGrantTokenProvider(IEndpointProvider endpointProvider, string clientId, Uri redirectUri, string productName = null)
            : this(endpointProvider, clientId, redirectUri.AbsoluteUri, productName)
        {
        }

        /// <summary>
        /// This method adds scopes to request
        /// </summary>
        /// <param name="scopes">(optional) The scopes to request an access token for</param>
        /// <returns>this provider</returns>
        public AuthorizationCodeGrantTokenProvider WithScopes(IEnumerable<string> scopes)
        {
            // Calls accumulate; a null sequence makes AddRange throw ArgumentNullException.
            _scopes.AddRange(scopes);
            return this;
        }

        /// <summary>
        /// This method sets the OAuth logout redirect.
        /// </summary>
        /// <param name="logoutRedirectUrl">(optional) The URL to redirect the user to after logout</param>
        /// <returns></returns>
        public AuthorizationCodeGrantTokenProvider WithLogoutRedirect(string logoutRedirectUrl)
        {
            _logoutRedirectUrl = logoutRedirectUrl;
            return this;
        }

        /// <summary>
        /// This method sets the OAuth logout redirect.
        /// </summary>
        /// <param name="logoutRedirectUri">(optional) The Uri to redirect the user to after logout</param>
        /// <returns></returns>
        public AuthorizationCodeGrantTokenProvider WithLogoutRedirect(Uri logoutRedirectUri)
        {
            // Uses the escaped absolute form of the Uri.
            return WithLogoutRedirect(logoutRedirectUri.AbsoluteUri);
        }

        /// <summary>
		/// (optional) The identity Provider to use with this request
		/// All identity Provider will be authenticated if this parameter is not provided.
		/// Identity provider names containing spaces must be url encoded.
		/// </summary>
		/// <param name="identityProvider">list of identity providers</param>
        /// <returns></returns>
        public AuthorizationCodeGrantTokenProvider WithIdentityProvider(string identityProvider)
        {
            _identityProvider = identityProvider;
            return this;
        }

		/// <summary>
		/// (optional) Gets the state that was part of the Oauth Redirect. Only set after a seccessful ValidateQuery.
		/// </summary>
        /// <value>string</value>
        public string State
        {
            get { return _state; }
        }

        /// <summary>
        /// This method retrieves the OAuth Redirect
        /// </summary>
        /// <param name="state">state the (optional) identifier reflected when returning to the application</param>
        /// <param name="prompt">If false reauthenticates the user to the last IdP silently</param>
        /// <returns>value as a string</returns>
        public virtual async Task<string> GetOAuthRedirect(string state = null, bool prompt = true)
        {
            await new SynchronizationContextRemover();

            //Analytics event tracked for GetOAuthRedirect
            TorroTix.SendMethodEvent("GetOAuthRedirect", _gaParameters);
            try
            {
                // Values are escaped when joined below; keys are not. Scopes are space-joined, so
                // "openid email" is sent as "openid%20email".
                var query = new Dictionary<string, string>
                {
                    {"response_type", "code" },
                    {"scope", string.Join(" ", _scopes) },
                    {"client_id", _clientId },
                    {"redirect_uri", _redirectUrl }
                };

                // state comes back in the redirect query, where ValidateQuery stores it in State.
                if (state != null)
                {
                    query["state"] = state;
                }

                if (_identityProvider != null)
                {
                    query["identity_provider"] = _identityProvider;
                }

                // prompt false adds prompt=none for silent reauthentication.
                if (!prompt)
                {
                    query["prompt"] = "none";
                }

                // A challenge is sent only when RetrieveCodeVerifier returns a non-empty value;
                // ValidateCode must then send that same verifier.
                var codeVerifier = await RetrieveCodeVerifier();
                if (!String.IsNullOrEmpty(codeVerifier))
                {
                    // Add would throw on a duplicate key, but neither key is set above.
                    query.Add("code_challenge_method", "S256");
                    query.Add("code_challenge", _GenerateCodeChallenge(codeVerifier));
                }

                // Setting Query replaces any query already on the authorization endpoint.
                return new UriBuilder(await _endpointProvider.RetrieveAuthorizationEndpoint())
                {
                    Query = string.Join("&", query.Select(kvp => kvp.Key + "=" + Uri.EscapeDataString(kvp.Value)))
                }.Uri.AbsoluteUri;
            }
            catch (Exception e)
            {
                //Analytics Exception event tracked for GetOAuthRedirect
                TScopedValue exception = new TScopedValue(_gaParameters);
                exception.ExceptionMessage = e.Message;
                TorroTix.SendExceptionEvent("GetOAuthRedirect", exception);
                // Every failure, including the endpoint lookup, surfaces as
                // AuthorizationFailedException with the cause as inner exception.
                throw new AuthorizationFailedException("Failed to return OAuth redirect Uri", e);
            }
        }

        /// <summary>
        /// This method validates the code contained in the redirect query
        /// </summary>
        /// <param name="query">query of the redirect URL returned after GetOAuthRedirect</param>
        /// <returns>true when the code was validated</returns>
        public async Task<bool> ValidateQuery(string query)
        {
            //Analytics event tracked for ValidateQuery
            TorroTix.SendMethodEvent("ValidateQuery", _gaParameters);

            var queryParams = new Dictionary<string, string>();
            // Keys are not unescaped; a pair without '=' maps its name to itself; a repeated key
            // makes Add throw ArgumentException.
            foreach (var param in query.TrimStart('?').Split('&'))
            {
                var parts = param.Split('=');
                queryParams.Add(parts.First(), Uri.UnescapeDataString(parts.Last()));
            }
            // Reset on every call, so a redirect without state clears a value from an earlier one.
            if (queryParams.ContainsKey("state"))
                _state = queryParams["state"];
            else
                _state = null;

            // A query without code throws KeyNotFoundException here, unwrapped and before any
            // network call, after State was already updated.
            return await ValidateCode(queryParams["code"]);
        }

        /// <summary>
        /// This method retrieves the access token from web services
        /// </summary>
        /// <param name="code">Authorization Code returned from the Identity Provider</param>
        /// <returns>true when the access token was retrieved</returns>
        public virtual async Task<bool> ValidateCode(string code)
        {
            await new SynchronizationContextRemover();

            //Analytics event tracked for ValidateCode
            TorroTix.SendMethodEvent("ValidateCode", _gaParameters);
            try
            {
                // disposeHandler false keeps the shared _messageHandler alive for later calls
                // after this client is disposed.
                using (var client = new HttpClient(_messageHandler, false))
                {
                    client.DefaultRequestHeaders.Accept.Clear();
                    client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                    client.SetUserAgentHeader(_gaParameters.ClientName, _gaParameters.ClientVersion);
                    client.SetUserAgentHeader("(net-sdk)");
                    if (!String.IsNullOrEmpty(_gaParameters.ProductName))
                        client.SetUserAgentHeader("("+_gaParameters.ProductName+")");
                    // With a consumer secret, the client authenticates with HTTP Basic over UTF-8
                    // "clientId:secret" in Base64, besides client_id in the form.
                    if (!string.IsNullOrEmpty(_clientSecret))
                    {
                        var authValue = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(_clientId + ":" + _clientSecret));
                        client.DefaultRequestHeaders.Add("Authorization", authValue);
                    }
                        
                    var content = new List<KeyValuePair<string, string>>()
                    {
                        new KeyValuePair<string, string>("grant_type", "authorization_code"),
                        new KeyValuePair<string, string>("client_id", _clientId),
                        new KeyValuePair<string, string>("tenantDomain", "brimeto.com"),
                        new KeyValuePair<string, string>("code", code),
                        new KeyValuePair<string, string>("redirect_uri", _redirectUrl)
                    };
                    string newCodeVerifier = null;

                    // When a stored verifier exists it is sent, and a new verifier is generated
                    // whose challenge goes with this same request.
                    var codeVerifier = await RetrieveCodeVerifier();
                    if (!String.IsNullOrEmpty(codeVerifier))
                    {
                        content.Add(new KeyValuePair<string, string>("code_verifier", codeVerifier));

                        newCodeVerifier = GenerateCodeVerifier();

                        content.Add(new KeyValuePair<string, string>("code_challenge_method", "S256"));
                        content.Add(new KeyValuePair<string, string>("code_challenge", _GenerateCodeChallenge(newCodeVerifier)));
                    }

                    var encodedContent = new FormUrlEncodedContent(content);

                    // Disposing the response frees its content only after the body has been read
                    // below.
                    using (var response = await client.PostAsync((await _endpointProvider.RetrieveTokenEndpoint()).AbsoluteUri, encodedContent))
                    {
                        if (!response.IsSuccessStatusCode)
                        {
                            // Message example: "Returned: 400 BadRequest" followed by the response
                            // body; trailing whitespace is trimmed.
                            var text = string.Format("Returned: {0} {1} {2}", (int)response.StatusCode, response.StatusCode.ToString(), await response.Content.ReadAsStringAsync());
                            //Analytics Exception event tracked for ValidateCode
                            TScopedValue exception = new TScopedValue(_gaParameters);
                            exception.ExceptionMessage = text.TrimEnd();
                            TorroTix.SendExceptionEvent("ValidateCode", exception);
                            throw new HttpRequestException(text.TrimEnd());
                        }
                        var jsonString = await response.Content.ReadAsStringAsync();
                        // The body must be a JSON object; otherwise JObject.Parse throws and the
                        // catch wraps it.
                        var tokenResponse = JObject.Parse(jsonString).ToObject<TokenResponse>();

                        // newCodeVerifier is non-null only when a stored verifier was sent, so
                        // only then is the new verifier kept with the tokens.
                        if (newCodeVerifier != null)
                            WithTokenResponse(tokenResponse, newCodeVerifier);
                        else
                            WithTokenResponse(tokenResponse);
                        return true;
                    }
                }
            }
            catch (Exception e)
            {
                TScopedValue exception = new TScopedValue(_gaParameters);
                exception.ExceptionMessage = e.Message;
                //Analytics Exception event tracked for ValidateCode
                TorroTix.SendExceptionEvent("ValidateCode", exception);
                // Every failure, including the HttpRequestException above, reaches the caller as
                // AuthorizationFailedException.
                throw new AuthorizationFailedException("Failed to validate auth code", e);
            }
        }

        /// <summary>
        /// This method returns the OAUTH logout redirect
        /// </summary>
        /// <param name="state">state the (optional) identifier reflected when returning to the application</param>
		/// <returns>State as string</returns>
		public virtual async Task<string> GetOAuthLogoutRedirect(string state = null)
        {
            await new SynchronizationContextRemover();

            //Analytics event tracked for GetOAuthLogoutRedirect
            TorroTix.SendMethodEvent("GetOAuthLogoutRedirect", _gaParameters);
            var endpoint = (await _endpointProvider.RetrieveEndSessionEndpoint()).AbsoluteUri;
            // An end-session endpoint ending in "/commonauth" gets a SAML-style logout link that
            // needs no id token and never carries state.
            if (endpoint.EndsWith("/commonauth"))
            {
                // _logoutRedirectUrl must be set through WithLogoutRedirect first; a null value
                // makes EscapeDataString throw ArgumentNullException.
                return endpoint + "?commonAuthLogout=true" +
                                    "&type=samlsso" +
                                    "&relyingParty=" + Uri.EscapeDataString(_clientId) +
                                    "&commonAuthCallerPath=" + Uri.EscapeDataString(_logoutRedirectUrl);
            }

            // Otherwise the stored id token is required as id_token_hint; without one an unwrapped
            // InvalidOperationException is thrown.
            var idToken = await RetrieveIdToken();
            if (string.IsNullOrEmpty(idToken))
            {
                var exceptionMessage = "An id_token is required to log out of all applications";
                //Analytics Exception event tracked for GetOAuthLogoutRedirect

                TScopedValue exception = new TScopedValue(_gaParameters);
                exception.ExceptionMessage = exceptionMessage;
                TorroTix.SendExceptionEvent("GetOAuthLogoutRedirect", exception);
                throw new InvalidOperationException(exceptionMessage);
            }

            // The same logout redirect precondition applies here.
            var url = endpoint + "?id_token_hint=" + Uri.EscapeDataString(idToken) +
                      "&post_logout_redirect_uri=" + Uri.EscapeDataString(_logoutRedirectUrl);

            // State is appended, escaped, only when given.
            if (state != null)
            {
                url += "&state=" + Uri.EscapeDataString(state);
            }
            return url;
        }

        /// <summary>
        /// Takes an injected message handler and a consumer secret; unlike the public constructors
        /// it sends no init analytics event and no product name.
        /// </summary>
        internal AuthorizationCodeGrantTokenProvider(IEndpointProvider endpointProvider, string consumerKey, string consumerSecret,
            string redirectUrl, HttpMessageHandler messageHandler) : base(endpointProvider, consumerKey, null)
        {
            WithConsumerSecret(consumerSecret);
            _scopes = new List<string> { "openid" };
            _redirectUrl = redirectUrl;
            _messageHandler = messageHandler;
        }
    }
}
