using System;
using Newtonsoft.Json;

namespace FenraLor.ScandataServices.Sdk.Model
{
    /// <summary>
    /// Region object model
    /// </summary>
    public class Region
    {
        /// <summary>
        /// Region Location
        /// </summary>
        [JsonProperty("sdsRegionCode")]
        public string? Location
        {
            // JsonProperty maps this to "sdsRegionCode" in JSON, so renaming the C# property does
            // not change the wire name.
            get; set;
        }
        /// <summary>
        /// Region base url for each region
        /// </summary>
        [JsonProperty("sdsBaseUrl")]
        public Uri? BaseUrl
        {
            // This is serialized as "sdsBaseUrl", and it is null when the response leaves it out.
            get; set;
        }
    }
}
