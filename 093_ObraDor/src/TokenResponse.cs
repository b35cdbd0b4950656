/*
 * Maps the snake_case JSON fields of an OAuth token endpoint response onto properties through
 * Newtonsoft.Json attributes.
 */
using Newtonsoft.Json;

namespace ObraDor
{
    internal class TokenResponse
    {
        [JsonProperty("access_token")]
        public string AccessToken { get; set; }

        [JsonProperty("refresh_token")]
        public string RefreshToken { get; set; }

        [JsonProperty("scope")]
        public string Scope { get; set; }

        [JsonProperty("id_token")]
        public string IdentityToken { get; set; }

        [JsonProperty("token_type")]
        public string TokenType { get; set; }

        /// <summary>
        /// Token lifetime in seconds as sent by the server; stays 0 when the field is absent.
        /// </summary>
        [JsonProperty("expires_in")]
        public long ExpiresIn { get; set; }
    }
}
