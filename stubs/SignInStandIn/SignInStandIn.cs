// Stands in for the OpenID Connect sign-in service: on 127.0.0.1 it serves discovery, the key set,
// authorization (the stand-in's one user is signed in at once), device authorization, token and
// revocation, and issues RS256 tokens that it checks again:
//   GET  /.well-known/openid-configuration, /jwks
//   GET  /authorize          redirects to redirect_uri with a code (and state); keeps the PKCE challenge
//   POST /device             device_code, user_code, verification_uri(_complete)
//   GET  /device?user_code=  the user approves the device
//   POST /token              authorization_code (PKCE checked), refresh_token (PKCE rotated),
//                            client_credentials, device_code, token-exchange
//   POST /revoke             ends a refresh token
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using System.Web;
using Jose;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace SignInStandIn
{
    public class SignInStandIn : IDisposable
    {
        private class Grant
        {
            public string ClientId;
            public string RedirectUri;
            public string Challenge;
            public string Scope;
            public bool Approved;
        }

        private readonly HttpListener _listener = new HttpListener();
        private readonly RSACryptoServiceProvider _key = new RSACryptoServiceProvider(2048);
        private readonly string _keyId = Guid.NewGuid().ToString("N");
        private readonly Dictionary<string, string> _clients = new Dictionary<string, string>();
        private readonly Dictionary<string, Grant> _codes = new Dictionary<string, Grant>();
        private readonly Dictionary<string, Grant> _refreshTokens = new Dictionary<string, Grant>();
        private readonly Dictionary<string, Grant> _devices = new Dictionary<string, Grant>();
        private readonly Dictionary<string, string> _userCodes = new Dictionary<string, string>();
        private readonly string _user;

        /// <param name="user">The user that signs in; the subject and e-mail of the tokens.</param>
        public SignInStandIn(string user)
        {
            _user = user;
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            var port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            BaseUri = new Uri("http://127.0.0.1:" + port + "/");
            _listener.Prefixes.Add(BaseUri.AbsoluteUri);
            _listener.Start();
            Task.Run(Serve);
        }

        public Uri BaseUri { get; }

        public Uri ConfigurationUri => new Uri(BaseUri, ".well-known/openid-configuration");

        /// <summary>Seconds that an issued token lasts (expires_in).</summary>
        public int TokenLifetimeSeconds { get; set; } = 3600;

        /// <summary>Whether discovery names the device authorization endpoint, which is optional.</summary>
        public bool AdvertisesDeviceAuthorization { get; set; } = true;

        /// <summary>Requests the token endpoint has answered.</summary>
        public int TokenRequests { get; private set; }

        /// <summary>Registers a client; one with a secret must send it (HTTP Basic) where it authenticates.</summary>
        public void AddClient(string clientId, string secret = null)
        {
            lock (_clients) _clients[clientId] = secret;
        }

        /// <summary>Whether the token was issued here, is signed by this service's key and has not expired.</summary>
        public bool Verify(string token)
        {
            try
            {
                var claims = JObject.Parse(JWT.Decode(token, _key, JwsAlgorithm.RS256));
                return (long)claims["exp"] > DateTimeOffset.UtcNow.ToUnixTimeSeconds();
            }
            catch (Exception)
            {
                return false;
            }
        }

        public void Dispose()
        {
            _listener.Close();
        }

        private async Task Serve()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = await _listener.GetContextAsync();
                }
                catch (Exception)
                {
                    return;
                }
                var _ = Task.Run(() => Answer(context));
            }
        }

        private void Answer(HttpListenerContext context)
        {
            var request = context.Request;
            var response = context.Response;
            try
            {
                string body;
                using (var reader = new StreamReader(request.InputStream))
                    body = reader.ReadToEnd();
                var query = HttpUtility.ParseQueryString(request.Url.Query);
                var form = HttpUtility.ParseQueryString(body);
                lock (_clients)
                {
                    switch (request.HttpMethod + " " + request.Url.AbsolutePath)
                    {
                        case "GET /.well-known/openid-configuration":
                            Send(response, 200, Discovery());
                            break;
                        case "GET /jwks":
                            var parameters = _key.ExportParameters(false);
                            Send(response, 200, new JObject
                            {
                                ["keys"] = new JArray(new JObject
                                {
                                    ["kty"] = "RSA", ["use"] = "sig", ["alg"] = "RS256", ["kid"] = _keyId,
                                    ["n"] = Base64Url.Encode(parameters.Modulus), ["e"] = Base64Url.Encode(parameters.Exponent)
                                })
                            });
                            break;
                        case "GET /authorize":
                            Authorize(response, query);
                            break;
                        case "POST /device":
                            if (!_clients.ContainsKey(form["client_id"] ?? ""))
                            {
                                Error(response, "invalid_client");
                                break;
                            }
                            var deviceCode = NewSecret();
                            var userCode = NewSecret().Substring(0, 8).ToUpperInvariant();
                            _devices[deviceCode] = new Grant { ClientId = form["client_id"], Scope = form["scope"] };
                            _userCodes[userCode] = deviceCode;
                            Send(response, 200, new JObject
                            {
                                ["device_code"] = deviceCode, ["user_code"] = userCode,
                                ["verification_uri"] = new Uri(BaseUri, "device").AbsoluteUri,
                                ["verification_uri_complete"] = new Uri(BaseUri, "device?user_code=" + userCode).AbsoluteUri,
                                ["interval"] = 1, ["expires_in"] = 600
                            });
                            break;
                        case "GET /device":
                            if (_userCodes.TryGetValue(query["user_code"] ?? "", out var approved))
                            {
                                _devices[approved].Approved = true;
                                SendText(response, 200, "Signed in as " + _user + ". You can return to the application.");
                            }
                            else
                                SendText(response, 404, "Unknown code.");
                            break;
                        case "POST /token":
                            TokenRequests++;
                            Token(response, form, request.Headers["Authorization"]);
                            break;
                        case "POST /revoke":
                            _refreshTokens.Remove(form["token"] ?? "");
                            SendText(response, 200, "");
                            break;
                        default:
                            SendText(response, 404, "Not found.");
                            break;
                    }
                }
            }
            catch (Exception exception)
            {
                SendText(response, 500, exception.Message);
            }
        }

        private JObject Discovery()
        {
            var discovery = new JObject
            {
                ["issuer"] = BaseUri.AbsoluteUri,
                ["authorization_endpoint"] = new Uri(BaseUri, "authorize").AbsoluteUri,
                ["token_endpoint"] = new Uri(BaseUri, "token").AbsoluteUri,
                ["userinfo_endpoint"] = new Uri(BaseUri, "userinfo").AbsoluteUri,
                ["jwks_uri"] = new Uri(BaseUri, "jwks").AbsoluteUri,
                ["revocation_endpoint"] = new Uri(BaseUri, "revoke").AbsoluteUri,
                ["end_session_endpoint"] = new Uri(BaseUri, "logout").AbsoluteUri
            };
            if (AdvertisesDeviceAuthorization)
                discovery["device_authorization_endpoint"] = new Uri(BaseUri, "device").AbsoluteUri;
            return discovery;
        }

        private void Authorize(HttpListenerResponse response, NameValueCollection query)
        {
            if (query["response_type"] != "code" || !_clients.ContainsKey(query["client_id"] ?? "") || string.IsNullOrEmpty(query["redirect_uri"]))
            {
                SendText(response, 400, "invalid_request");
                return;
            }
            if (query["code_challenge"] != null && query["code_challenge_method"] != "S256")
            {
                SendText(response, 400, "invalid_request: only S256 challenges");
                return;
            }
            var code = NewSecret();
            _codes[code] = new Grant { ClientId = query["client_id"], RedirectUri = query["redirect_uri"], Challenge = query["code_challenge"], Scope = query["scope"] };
            var location = query["redirect_uri"] + (query["redirect_uri"].Contains("?") ? "&" : "?") + "code=" + Uri.EscapeDataString(code);
            if (query["state"] != null)
                location += "&state=" + Uri.EscapeDataString(query["state"]);
            response.Redirect(location);
            response.Close();
        }

        private void Token(HttpListenerResponse response, NameValueCollection form, string authorization)
        {
            string basicId = null, basicSecret = null;
            if (authorization != null && authorization.StartsWith("Basic "))
            {
                var pair = Encoding.UTF8.GetString(Convert.FromBase64String(authorization.Substring(6))).Split(new[] { ':' }, 2);
                basicId = pair[0];
                basicSecret = pair.Length > 1 ? pair[1] : "";
            }
            var clientId = form["client_id"] ?? basicId;
            if (clientId == null || !_clients.TryGetValue(clientId, out var secret) || (basicId != null && (basicId != clientId || basicSecret != secret)))
            {
                Error(response, "invalid_client");
                return;
            }
            // A confidential client authenticates where no user is present.
            var authenticated = secret != null && basicSecret == secret;
            switch (form["grant_type"])
            {
                case "authorization_code":
                    if (!_codes.TryGetValue(form["code"] ?? "", out var grant) || grant.ClientId != clientId || grant.RedirectUri != form["redirect_uri"] || !Proves(grant.Challenge, form["code_verifier"]))
                    {
                        Error(response, "invalid_grant");
                        return;
                    }
                    _codes.Remove(form["code"]);
                    Issue(response, clientId, _user, grant.Scope, form["code_challenge"]);
                    return;
                case "refresh_token":
                    if (!_refreshTokens.TryGetValue(form["refresh_token"] ?? "", out grant) || grant.ClientId != clientId || !Proves(grant.Challenge, form["code_verifier"]))
                    {
                        Error(response, "invalid_grant");
                        return;
                    }
                    _refreshTokens.Remove(form["refresh_token"]);
                    Issue(response, clientId, _user, grant.Scope, form["code_challenge"]);
                    return;
                case "urn:ietf:params:oauth:grant-type:device_code":
                    if (!_devices.TryGetValue(form["device_code"] ?? "", out grant) || grant.ClientId != clientId)
                    {
                        Error(response, "invalid_grant");
                        return;
                    }
                    if (!grant.Approved)
                    {
                        Error(response, "authorization_pending");
                        return;
                    }
                    _devices.Remove(form["device_code"]);
                    Issue(response, clientId, _user, grant.Scope, null);
                    return;
                case "client_credentials":
                    if (!authenticated)
                    {
                        Error(response, "invalid_client");
                        return;
                    }
                    Issue(response, clientId, clientId, form["scope"], null, false);
                    return;
                case "urn:ietf:params:oauth:grant-type:token-exchange":
                    var subjectToken = form["subject_token"] ?? "";
                    if (!authenticated || !Verify(subjectToken))
                    {
                        Error(response, authenticated ? "invalid_grant" : "invalid_client");
                        return;
                    }
                    var subject = (string)JObject.Parse(JWT.Payload(subjectToken))["sub"];
                    Issue(response, clientId, subject, form["scope"], null, false);
                    return;
                default:
                    Error(response, "unsupported_grant_type");
                    return;
            }
        }

        /// <summary>With a challenge kept, only the verifier whose SHA-256 it is proves the request.</summary>
        private static bool Proves(string challenge, string verifier)
        {
            if (challenge == null)
                return true;
            if (verifier == null)
                return false;
            using (var sha256 = SHA256.Create())
                return Base64Url.Encode(sha256.ComputeHash(Encoding.ASCII.GetBytes(verifier))) == challenge;
        }

        private void Issue(HttpListenerResponse response, string clientId, string subject, string scope, string nextChallenge, bool withRefresh = true)
        {
            var now = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
            var claims = new Dictionary<string, object>
            {
                ["iss"] = BaseUri.AbsoluteUri, ["sub"] = subject, ["aud"] = clientId, ["azp"] = clientId,
                ["iat"] = now, ["nbf"] = now, ["exp"] = now + TokenLifetimeSeconds, ["jti"] = NewSecret(), ["scope"] = scope ?? ""
            };
            var result = new JObject
            {
                ["access_token"] = Sign(claims), ["token_type"] = "Bearer", ["expires_in"] = TokenLifetimeSeconds, ["scope"] = scope ?? ""
            };
            if (withRefresh)
            {
                var refreshToken = NewSecret();
                _refreshTokens[refreshToken] = new Grant { ClientId = clientId, Scope = scope, Challenge = nextChallenge };
                result["refresh_token"] = refreshToken;
                result["id_token"] = Sign(new Dictionary<string, object>
                {
                    ["iss"] = BaseUri.AbsoluteUri, ["sub"] = subject, ["aud"] = clientId, ["iat"] = now, ["exp"] = now + TokenLifetimeSeconds, ["email"] = subject
                });
            }
            Send(response, 200, result);
        }

        private string Sign(Dictionary<string, object> claims)
        {
            return JWT.Encode(claims, _key, JwsAlgorithm.RS256, new Dictionary<string, object> { ["kid"] = _keyId });
        }

        private static string NewSecret()
        {
            var bytes = new byte[24];
            using (var random = RandomNumberGenerator.Create())
                random.GetBytes(bytes);
            return Base64Url.Encode(bytes);
        }

        private static void Error(HttpListenerResponse response, string error)
        {
            Send(response, error == "invalid_client" ? 401 : 400, new JObject { ["error"] = error });
        }

        private static void Send(HttpListenerResponse response, int status, JObject json)
        {
            Write(response, status, "application/json", json.ToString(Formatting.None));
        }

        private static void SendText(HttpListenerResponse response, int status, string text)
        {
            Write(response, status, "text/plain", text);
        }

        private static void Write(HttpListenerResponse response, int status, string contentType, string text)
        {
            try
            {
                var bytes = Encoding.UTF8.GetBytes(text);
                response.StatusCode = status;
                response.ContentType = contentType;
                response.ContentLength64 = bytes.Length;
                response.OutputStream.Write(bytes, 0, bytes.Length);
                response.Close();
            }
            catch (Exception)
            {
            }
        }
    }
}
