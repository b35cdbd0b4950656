/*
 * Fetches a JSON Web Key Set from the address supplied by an endpoint provider and turns each
 * listed key into an RSA public key, indexed by its key id. RetrieveKeySet downloads and parses
 * the set again on every call. Any failure is reported to TorroTix and rethrown wrapped in
 * AuthorizationFailedException. The internal constructor runs the public one first and then swaps
 * in the given message handler.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Security.Cryptography;
using System.Threading.Tasks;
using Jose;
using Newtonsoft.Json.Linq;
using ZensaRix;
using ZensaRix.src.model;
using IxviRio.Common.Core;

namespace ObraDor
{
    /// <summary>
    /// OpenId/JWT Key Set Provider
    /// </summary>
    public class OpenIdKeySetProvider : IKeySetProvider
    {
        private readonly IEndpointProvider _endpointProvider;
        /// <summary>
        /// Each HttpClient is built with disposeHandler false, so this handler outlives every
        /// request and is reused across calls.
        /// </summary>
        private HttpMessageHandler _messageHandler;
        private GAParameters _gaParameters = new GAParameters();
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="endpointProvider">An <see cref="OpenIdEndpointProvider"/> instance</param>
        /// <param name="productName">Product name for GA tracking</param>
        public OpenIdKeySetProvider(IEndpointProvider endpointProvider, string productName = null)
        {
            _endpointProvider = endpointProvider;
            _messageHandler = new HttpClientHandler();
            _gaParameters.ProductName = productName;
            _gaParameters.ClientName = GetType().Assembly.GetName().Name;
            _gaParameters.ClientVersion = GetType().Assembly.GetName().Version.ToString();
            TorroTix.SendInitEvent(GetType().Name, _gaParameters);
        }

        /// <summary>
        /// Nothing is cached, so a caller that wants to reuse the keys must keep the returned
        /// dictionary.
        /// </summary>
        public async Task<Dictionary<string, RSACryptoServiceProvider>> RetrieveKeySet()
        {
            await new SynchronizationContextRemover();
            TorroTix.SendMethodEvent(nameof(RetrieveKeySet), _gaParameters);
            try
            {
                var endpoint = await _endpointProvider.RetrieveJSONWebKeySetEndpoint();
                // A null URI is rejected here. Because this throw is inside the try, callers get
                // it wrapped like any other failure.
                if (string.IsNullOrEmpty(endpoint?.ToString()))
                    throw new InvalidOperationException("JSON web keyset endpoint is not provided by the endpoint provider.");
                using (var client = new HttpClient(_messageHandler, false))
                using (var request = new HttpRequestMessage(HttpMethod.Get, endpoint))
                using (var response = await client.SendAsync(request))
                {
                    if (!response.IsSuccessStatusCode)
                        throw new HttpRequestException(string.Format("Returned: {0} {1}", (int)response.StatusCode, response.StatusCode.ToString()));
                    var keys = new Dictionary<string, RSACryptoServiceProvider>();
                    // The response must be an object with a keys array. If keys is missing, the
                    // cast gives null and the loop then throws.
                    var keySet = (JArray)JToken.Parse(await response.Content.ReadAsStringAsync())["keys"];
                    foreach (var key in keySet)
                    {
                        // A key without kid fails here, and a repeated kid makes Add throw, so one
                        // bad entry fails the whole set.
                        var kid = key["kid"].ToString();
                        var rsa = new RSACryptoServiceProvider(2048);
                        // Only the modulus and exponent are imported, so each entry is a public
                        // key that can verify signatures but not sign.
                        rsa.ImportParameters(new RSAParameters
                        {
                            Modulus = Base64Url.Decode(key["n"].ToString()),
                            Exponent = Base64Url.Decode(key["e"].ToString())
                        });
                        keys.Add(kid, rsa);
                    }
                    return keys;
                }
            }
            catch (Exception e)
            {
                ExceptionParameters eP = new ExceptionParameters(_gaParameters) { ExceptionMessage = e.Message};
                TorroTix.SendExceptionEvent(nameof(RetrieveKeySet), eP);
                throw new AuthorizationFailedException("Failed to retrieve JSON web key set", e);
            }
        }

        /// <summary>
        /// Constructor for internal use
        /// </summary>
        /// <param name="endpointProvider">An <see cref="OpenIdEndpointProvider"/> instance</param>
        /// <param name="messageHandler">Message handler</param>
        internal OpenIdKeySetProvider(IEndpointProvider endpointProvider, HttpMessageHandler messageHandler):this(endpointProvider)
        {
            // This runs after the chained constructor has already created a default handler and
            // sent the init event. Product name stays null on this path.
            _messageHandler = messageHandler;
        }
    }
}
