using System;

namespace FenraLor.ScandataServices.Sdk
{
    /// <summary>
    /// This class contains options that will be used when creating Client instances of the ScanDataServices SDK.
    /// </summary>
    public class ClientOptions
    {
        /// <summary>
        /// If provided, this URI will be used as a base URI in favor of an automatically determined URI based on the stack.
        /// </summary>
        public Uri BaseUri { get => baseUri; set => baseUri = value; }

        /// <summary>
        /// The name of this API client.
        /// </summary>
        public string ClientName { get => clientName; set => clientName = value; }

        /// <summary>
        /// The version of this API client.
        /// </summary>
        public string ClientVersion { get => clientVersion; set => clientVersion = value; }

        /// <summary>
        /// The period of time to wait for any single request made by the API client.
        /// </summary>
        public TimeSpan CommandTimeout { get => commandTimeout; set => commandTimeout = value; }

        /// <summary>
        /// The number of times to retry transient HTTP errors.
        /// </summary>
        public int? Retries { get => retries; set => retries = value; }

        /// <summary>
        /// The amount of time to wait between HTTP transient error retries.
        /// </summary>
        public TimeSpan RetryInterval { get => retryInterval; set => retryInterval = value; }

        /// <summary>
        /// Without a BaseUri set, requests go to the DEV stack; a missing or null option never
        /// falls back to PROD.
        /// </summary>
        private Uri baseUri = APIUris.GetIxviRioAPIProxyUri(APIUris.DEV);
        private string clientName;
        private string clientVersion;
        /// <summary>
        /// Zero means "not set": the factory then leaves the HttpClient timeout at its default.
        /// </summary>
        private TimeSpan commandTimeout = TimeSpan.Zero;
        /// <summary>
        /// Null disables the retry handler entirely; zero still installs it, with no retries.
        /// </summary>
        private int? retries;
        /// <summary>
        /// Zero means "not set": the factory then waits 30 seconds between retries.
        /// </summary>
        private TimeSpan retryInterval = TimeSpan.Zero;
    }
}
