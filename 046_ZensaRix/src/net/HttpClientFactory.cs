using System;
using System.Net.Http;
using System.Net.Http.Headers;
using ZensaRix.src.helpers;

namespace ZensaRix.src.net
{
    public static class HttpClientFactory
    {
        /// <summary>
        /// Base address given to each new client; read when the client is created.
        /// </summary>
        public static Uri BaseAddress { get; set; } = new Uri(GAEndpoints.Host);

        public static HttpClient CreateClient()
        {
            // BaseAddress lets callers pass relative paths such as "/mp/collect". Each call
            // creates a new client.
            return new HttpClient{
                BaseAddress = BaseAddress,
                DefaultRequestHeaders = {
                    { "user-agent",
                        "tcp-analytics/1.0.0" }
                    }
            };
        }
    }
}
