using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using IxviRio.Common.Logging;

namespace ObraDor
{
    /// <summary>
    /// Message Handler that does logging
	/// Inherits <see cref="DelegatingHandler"/>
    /// </summary>
    public class LoggingHandler : DelegatingHandler
    {
        
        private readonly ILogger _logger;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="logger"><see cref="ILogger"/></param>
        public LoggingHandler(ILogger logger)
        {
            _logger = logger;
        }

        /// <summary>
        /// This method inspects the HttpRequestMessage and its HTTP content if the server configured
		/// the LogLevel as Trace.
		/// It is abstracted here to provide logging ability into the application. (the calling code)
        /// </summary>
        /// <param name="request">request <see cref="HttpRequestMessage"/></param>
        /// <param name="cancellationToken">cancellationToken <see cref="CancellationToken"/></param>
        /// <returns><see cref="HttpResponseMessage"/></returns>
        protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            // The request line is logged at debug on every call; bodies only when the level is
            // exactly Trace.
            _logger.LogDebug("Request: " + request);
            if (_logger.LogLevel == LogLevel.Trace && request.Content != null)
            {
                // Reading the body buffers the content, so it can still be sent afterwards.
                _logger.LogTrace(await request.Content.ReadAsStringAsync());
            }
            // Logging wraps the inner handler, so the request is logged before inner handlers see
            // it and the response after they return.
            var response = await base.SendAsync(request, cancellationToken);
            _logger.LogDebug("Response: " + response);
            if (_logger.LogLevel == LogLevel.Trace && response.Content != null)
            {
                // The response body is buffered here too, so callers can still read it after
                // logging.
                _logger.LogTrace(await response.Content.ReadAsStringAsync());
            }
            return response;
        }
    }
}
