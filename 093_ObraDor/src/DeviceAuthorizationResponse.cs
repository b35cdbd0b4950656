/*
 * Holds the JSON reply of an OAuth device authorization request, with the device and user codes,
 * where the user goes to verify, and the polling and expiry times.
 */
using Newtonsoft.Json;

namespace ObraDor
{
    /// <summary>
    /// Class used for the response of a device authorization
    /// </summary>
    public class DeviceAuthorizationResponse
    {
        [JsonProperty("device_code")]
        public string DeviceCode
        {
            get; set;
        }

        [JsonProperty("user_code")]
        public string UserCode
        {
            get; set;
        }

        [JsonProperty("verification_uri")]
        public string VerificationUri
        {
            get; set;
        }

        [JsonProperty("verification_uri_complete")]
        public string VerificationUriComplete
        {
            get; set;
        }

        /// <summary>
        /// Under the OAuth device flow, the number of seconds to wait between token polls;
        /// ExpiresIn is in seconds too.
        /// </summary>
        [JsonProperty("interval")]
        public int Interval
        {
            get; set;
        }

        [JsonProperty("expires_in")]
        public int ExpiresIn
        {
            get; set;
        }
    }
}
