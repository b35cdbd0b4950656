using System;
using System.Net.Http;
using System.Net.Http.Headers;

namespace ZensaRix.src.net
{
    public static class HttpClientFactory
    {
        public static HttpClient CreateClient()
        {
            // BaseAddress lets callers pass relative paths such as "/mp/collect". Each call
            // creates a new client.
            return new HttpClient{
                BaseAddress = new Uri("https://www.google-analytics.com"),
                DefaultRequestHeaders = {
                    { "user-agent",
                        "tcp-analytics/1.0.0" }
                    }
            };
        }
    }
}
