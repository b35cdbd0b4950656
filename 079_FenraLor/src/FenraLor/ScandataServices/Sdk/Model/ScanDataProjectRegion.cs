using System;

namespace FenraLor.ScandataServices.Sdk.Model
{
    public class ScanDataProjectRegion
    {
        /// <summary>
        /// SDS Project Region name
        /// </summary>
        public string? SdsRegionCode
        {
            // With no JsonProperty attributes, the JSON names depend on the serializer's default
            // naming for these property names.
            get;
            set;
        }

        /// <summary>
        /// SDS Project Connect Sds Base Url
        /// </summary>
        public Uri? SdsBaseUrl
        {
            get;
            set;
        }


        /// <summary>
        /// SDS Project Connect URL region name
        /// </summary>
        public string? ConnectRegion
        {
            // This holds the region name, separate from SdsRegionCode, so the two values may
            // differ.
            get;
            set;
        }
    }
}
