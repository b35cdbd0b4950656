using System.Net.Http;
using Polly;
using Polly.Extensions.Http;

namespace Pointclouds
{
    /// <summary>
    /// The transient HTTP errors that the clients retry: network failures, 5xx and 408 responses.
    /// </summary>
    internal static class RetryPolicies
    {
        internal static PolicyBuilder<HttpResponseMessage> HandleTransientHttpError()
        {
            return HttpPolicyExtensions.HandleTransientHttpError();
        }

        /// <summary>The same errors as <see cref="HandleTransientHttpError"/>, under the name ApiClient uses.</summary>
        internal static PolicyBuilder<HttpResponseMessage> GetTransientHttpErrorPolicy()
        {
            return HandleTransientHttpError();
        }
    }
}
