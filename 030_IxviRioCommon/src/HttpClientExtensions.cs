using System.Net.Http;
using System.Net.Http.Headers;

namespace IxviRio.Common
{
    public static class HttpClientExtensions
    {
        /// <summary>
        /// Adds User-Agent header with the specified productName and productVersion
        /// if httpClient is not null and productName is not empty
        /// </summary>
        /// <param name="httpClient"></param>
        /// <param name="productName"></param>
        /// <param name="productVersion"></param>
        public static void SetUserAgentHeader(this HttpClient httpClient, string productName,
                string productVersion)
        {
            // Null clients and empty names are ignored silently rather than throwing.
            if (httpClient != null && !string.IsNullOrEmpty(productName))
            {
                var productValue =
                    new ProductInfoHeaderValue(new ProductHeaderValue(productName, productVersion));
                // Adds rather than replaces, so each call appends another product to the
                // User-Agent header.
                httpClient.DefaultRequestHeaders.UserAgent.Add(productValue);
            }
        }

        /// <summary>
        /// Adds User-Agent header with the specified comment
        /// if httpClient is not null and comment is not empty
        /// </summary>
        /// <param name="httpClient"></param>
        /// <param name="comment"></param>
        public static void SetUserAgentHeader(this HttpClient httpClient, string comment)
        {
            // Same silent skip as the product overload when the client is null or the comment is
            // empty.
            if (httpClient != null && !string.IsNullOrEmpty(comment))
            {
                // This constructor expects a comment in parentheses, for example "(example)"; text
                // without them is rejected by the header parser.
                var productValue = new ProductInfoHeaderValue(comment);
                httpClient.DefaultRequestHeaders.UserAgent.Add(productValue);
            }
        }
    }
}
