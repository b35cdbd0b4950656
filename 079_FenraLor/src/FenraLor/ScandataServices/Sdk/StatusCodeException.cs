using System;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using AppSupport;

namespace FenraLor.ScandataServices.Sdk
{
    /// <summary>
    /// Exception that derives from <see cref="Exception"/> and adds <see cref="HttpStatusCode"/> and <see cref="HttpResponseMessage.Content"/>.
    /// </summary>
    public class StatusCodeException : Exception
    {
        /// <summary>
        /// Failure details are captured once at construction and exposed read-only.
        /// </summary>
        private readonly HttpStatusCode _statusCode;
        private readonly string _reqeustURL;

        /// <summary>
        /// The status code of the failed web request.
        /// Gets the <see cref="HttpResponseMessage.StatusCode"/> corresponding to the HTTP status code of the response.
        /// </summary>
        public HttpStatusCode StatusCode { get { return _statusCode; } }

        /// <summary>
        /// The Url used to access the resource for the failed web request.
        /// </summary>
        public string RequestURL { get { return _reqeustURL;  } }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="StatusCodeException"/>.
        /// </summary>
        /// <param name="message">The message to be associated with this exception.</param>
        protected StatusCodeException(string reqeustURL, HttpStatusCode statusCode, string message) : base(message)
        {
            _statusCode = statusCode;
            _reqeustURL = reqeustURL;
        }

        /// <summary>
        /// Builds the exception from a failed response, using the body text as the message when it
        /// can be read.
        /// </summary>
        internal static async Task<StatusCodeException> CreateFromResponse(HttpResponseMessage response)
        {
            string content = null;
            // Reading the body must not hide the original failure, so any read error is swallowed.
            try
            {
                if (response.Content != null)
                {
                    content = await response.Content.ReadAsStringAsync();
                }
            }
            catch
            {
                // don't care if we weren't able to get the content
                // we will simply return content of null
            }

            // The request URL comes from the response's request message, which must not be null. A
            // missing or unreadable body falls back to fixed text.
            return new StatusCodeException(response.RequestMessage.RequestUri.ToString(), response.StatusCode, content ?? EmbeddedStringTable.GetText39());
        }
    }
}
