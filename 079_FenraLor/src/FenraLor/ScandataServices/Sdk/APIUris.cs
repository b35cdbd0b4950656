/*
 * Maps a stack name to the base URI of the API proxy for that stack, choosing among seven fixed
 * URIs held in static fields. Matching ignores case and runs top to bottom, returning on the first
 * hit. LOCAL, DEV, STAG and PROD match any name that starts with them, while SBX, QA and RC must
 * match exactly. ClientOptions uses it to set its default BaseUri from DEV.
 */
using System;

namespace FenraLor.ScandataServices.Sdk
{
    public static class APIUris
    {
        /// <summary>
        /// Stack names that callers pass to GetIxviRioAPIProxyUri; case is ignored when they are
        /// compared.
        /// </summary>
        public const string LOCAL = "LOCAL";
        public const string SBX = "SBX";
        public const string DEV = "DEV";
        public const string QA = "QA";
        public const string STAG = "STAG";
        public const string RC = "RC";
        public const string PROD = "PROD";

        // Status checks use the trailing slash in the Url. Otherwise, these are
        // the same URI. The trailing slash has been excluded from these URI.
        private readonly static Uri _local_IxviRio_API_Proxy_Uri = new Uri("https://brimeto-perception-api-proxy.lambda.aec.works/v1");
        private readonly static Uri _sbx_IxviRio_API_Proxy_Uri = new Uri("https://f1y2f8wdk1.execute-api.us-east-1.amazonaws.com/v1");
        private readonly static Uri _dev_IxviRio_API_Proxy_Uri = new Uri("https://u2xazmpzdk.execute-api.us-east-1.amazonaws.com/v1");
        private readonly static Uri _qa_IxviRio_API_Proxy_Uri = new Uri("https://8lvwqm10mg.execute-api.us-east-1.amazonaws.com/v1");
        private readonly static Uri _stag_IxviRio_API_Proxy_Uri = new Uri("https://qyvjwobr98.execute-api.us-east-1.amazonaws.com/v1");
        private readonly static Uri _rc_IxviRio_API_Proxy_Uri = new Uri("https://x29u4ju7rb.execute-api.us-east-1.amazonaws.com/v1");
        private readonly static Uri _prod_IxviRio_API_Proxy_Uri = new Uri("https://api.perception.brimeto.aec.works/v1");

        /// <summary>
        /// Returns the IxviRio API Proxy URI for the given stackName.
        /// </summary>
        public static Uri GetIxviRioAPIProxyUri(string stackName) {
            // An empty string throws ArgumentNullException, the same as null.
            if (string.IsNullOrEmpty(stackName))
                throw new System.ArgumentNullException("stackName");

            // Prefix match, so "local-test" and "Localhost" both return the local URI.
            if (stackName.StartsWith(LOCAL, StringComparison.InvariantCultureIgnoreCase))
                return _local_IxviRio_API_Proxy_Uri;

            // Exact match only, so "sbx2" fails here, matches nothing below and ends in the
            // exception.
            if (stackName.Equals(SBX, StringComparison.InvariantCultureIgnoreCase))
                return _sbx_IxviRio_API_Proxy_Uri;

            // Prefix match, so "DEV2" returns the dev URI.
            if (stackName.StartsWith(DEV, StringComparison.InvariantCultureIgnoreCase))
                return _dev_IxviRio_API_Proxy_Uri;

            if (stackName.Equals(QA, StringComparison.InvariantCultureIgnoreCase))
                return _qa_IxviRio_API_Proxy_Uri;

            if (stackName.StartsWith(STAG, StringComparison.InvariantCultureIgnoreCase))
                return _stag_IxviRio_API_Proxy_Uri;

            if (stackName.Equals(RC, StringComparison.InvariantCultureIgnoreCase))
                return _rc_IxviRio_API_Proxy_Uri;

            if (stackName.StartsWith(PROD, StringComparison.InvariantCultureIgnoreCase))
                return _prod_IxviRio_API_Proxy_Uri;

            // Reached by any non-empty name that fits no rule above, such as "QA1".
            throw new ArgumentOutOfRangeException("stackName", "Provide a valid value for stackName, ensuring all characters are [A-Z] matching an available stack, ignoring case sensitivity.");
        }
    }
}
