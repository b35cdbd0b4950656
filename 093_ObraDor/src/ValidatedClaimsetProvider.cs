/*
 * Checks a JWT's signature with the RSA key named by its kid header, then checks the iat, nbf and
 * exp claims against the current UTC time, allowing the configured clock skew, and returns the
 * claims. Keys come from IKeySetProvider and are kept in _keyset after the first fetch; they are
 * fetched once more when the kid is not found. Any failure, including a clock-skew setting below
 * zero, is reported through TorroTix and rethrown wrapped as "Unable to validate token".
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Security.Cryptography;
using System.Threading.Tasks;
using Jose;
using Newtonsoft.Json;
using IxviRio.Common;
using ZensaRix;
using IxviRio.Common.Core;
using System.Collections.Concurrent;
using ZensaRix.src.model;

namespace ObraDor
{
    /// <summary>The validated claimset provider.</summary>
    public class ValidatedClaimsetProvider : IClaimsetProvider
    {
        private readonly IKeySetProvider _keysetProvider;
        private TokenValidationOptions _options;
        /// <summary>
        /// Keys indexed by kid; null until the first fetch, and reset to null to force a refetch.
        /// </summary>
        private Dictionary<String, RSACryptoServiceProvider> _keyset;
        private GAParameters _gaParameters = new GAParameters();

        public ValidatedClaimsetProvider(IKeySetProvider keysetProvider, string productName = null)
        {
            _keysetProvider = keysetProvider;
            _options = new TokenValidationOptions();
            _gaParameters.ProductName = productName;
            _gaParameters.ClientName = this.GetType().Assembly.GetName().Name;
            _gaParameters.ClientVersion = this.GetType().Assembly.GetName().Version.ToString();
            TorroTix.SendInitEvent(GetType().Name, _gaParameters);
        }

        public ValidatedClaimsetProvider WithOptions(TokenValidationOptions options)
        {
            // Replaces the whole options object, including ClockSkew.
            _options = options;
            return this;
        }

        /// <summary>Retrieves the Token claimset</summary>
        /// <param name="token">A string representing the token.</param>
        /// <returns>The task.</returns>
        /// <exception cref="Exception">Unable to validate token.</exception>
        public virtual async Task<Dictionary<string, object>> RetrieveClaimset(string token)
        {
            await new SynchronizationContextRemover();
            TorroTix.SendMethodEvent("RetrieveClaimset", _gaParameters);
            try
            {
                // The header is read before verification only to pick the key; a missing kid
                // throws and is wrapped like any other failure.
                var authHeader = JWT.Headers(token);

                //This will throw if not found
                var key = await _FindMatchingKey(authHeader["kid"].ToString());

                var decodedValue = JWT.Verify(token, key);

                // Json.NET stores JSON integers as Int64, which the (long) casts below rely on; a
                // non-integer claim value makes its cast throw.
                var claims = JsonConvert.DeserializeObject<Dictionary<string, object>>(decodedValue);

                // Validate Expiry
                // Due to clock skew between devices/PCs and servers it is considered
                // acceptable for a token to be invalid based on iat, nbf, and exp for a
                // short period given by the configured clock skew.
                var now = (long)DateTime.UtcNow.Subtract(new DateTime(1970, 1, 1)).TotalSeconds;

                if (_options.ClockSkew.TotalSeconds < 0)
                {
                    throw new ArgumentOutOfRangeException("ClockSkew is less than 0");
                }

                // Fractional seconds are truncated, so a skew of 90.7 seconds counts as 90.
                var clockSkew = (int)_options.ClockSkew.TotalSeconds;

                //iat claim will only be present in a SC token, thus not here. Adding for completeness.
                if (claims.ContainsKey("iat") && ((long)claims["iat"]) > (now + clockSkew))
                {
                    throw new Exception("Token is issued in the future");
                }
                if (claims.ContainsKey("nbf") && ((long)claims["nbf"]) > (now + clockSkew))
                {
                    throw new Exception("Token is not yet valid");
                }

                // With now=1000 and a skew of 60, an exp of 939 is rejected while 940 passes.
                if (claims.ContainsKey("exp") && ((long)claims["exp"]) < (now - clockSkew))
                {
                    throw new Exception("Token has expired");
                }

                return claims;
            }
            catch (Exception ex)
            {
                var exception = new ExceptionParameters(_gaParameters)
                {
                    ExceptionMessage = ex.Message
                };
                TorroTix.SendExceptionEvent("RetrieveClaimset", exception);
                throw new Exception("Unable to validate token", ex);
            }
        }

        private async Task<Dictionary<String, RSACryptoServiceProvider>> _RetrieveKeySet()
        {
            // The provider is called only while the cache is null.
            if (_keyset == null)
            {
                _keyset = await _keysetProvider.RetrieveKeySet();
            }

            return _keyset;
        }

        private async Task<object> _FindMatchingKey(String kid)
        {

            var keyset = await _RetrieveKeySet();

            if (keyset.ContainsKey(kid))
            {
                return keyset[kid];
            }

            // The keyset may have rotated
            _keyset = null;
            keyset = await _RetrieveKeySet();

            if (keyset.ContainsKey(kid))
            {
                return keyset[kid];
            }

            throw new Exception("No key matching token KID in keyset");

        }
    }
}
