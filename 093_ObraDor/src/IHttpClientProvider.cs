using System.Net.Http;
using System.Threading.Tasks;

namespace ObraDor
{
    /// <summary>
    /// Provides the HTTP immplementation used to call the service.
    /// </summary>
    public interface IHttpClientProvider : System.IDisposable
    {
        /// <summary>
        /// Retrieve the HTTP message handler
        /// </summary>
        Task<HttpClient> RetrieveClient();

        /// <summary>Sets the HTTP message handler that will be used to issue HTTP requests for HttpClient calls.</summary>
        /// <param name="handler">The HTTP message for handling responses from the server.</param>
        void SetHttpMessageHandler(HttpMessageHandler handler);

        /// <summary>
        /// Client identifier for the OAuth / OpenID Connect API
        /// </summary>
        string ClientId { get; }
    }
}
