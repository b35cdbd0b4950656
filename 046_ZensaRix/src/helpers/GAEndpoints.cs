/*
 * Holds the host, the request paths and the account identifiers used to build analytics request
 * URLs.
 */
namespace ZensaRix.src.helpers
{
    public static class GAEndpoints
    {
        public const string Host = "https://www.google-analytics.com";
        public static readonly string Collect = "/mp/collect";
        /// <summary>
        /// MeasurementID fills {0} and ApiKey fills {1}. The result is relative and resolves
        /// against Host through the HttpClient base address.
        /// </summary>
        public static readonly string CollectGA4 = "/mp/collect?measurement_id={0}&api_secret={1}";
        public static readonly string Debug = "/debug/collect";
        public static readonly string Batch = "/batch";

        // Google Analytics V3 identifiers

        public static readonly string TrackingID = "YOUR_TRACKING_ID";
        
        // Google Analytics V4 identifiers 

        public static readonly string MeasurementID = "YOUR_MEASUREMENT_ID";
        public static readonly string ApiKey = "YOUR_API_SECRET";
        
    }
}
