using Newtonsoft.Json;

namespace ObraDor
{
    /// <summary>
    /// Class used for the error response of a device authorization
    /// </summary>
    public class DeviceTokenErrorResponse
    {
        /// <summary>
        /// Binds to the "error" and "error_description" keys; a missing key leaves its property
        /// null.
        /// </summary>
        [JsonProperty("error")]
        public string Error
        {
            get; set;
        }

        [JsonProperty("error_description")]
        public string ErrorDescription
        {
            get; set;
        }
    }
}
