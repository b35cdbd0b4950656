using System;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace ObraDor.Utilities
{
    internal static class RetryHandler
    {
        /// <summary>
        /// Executes an asynchronous operation with retry logic for transient failures.
        /// </summary>
        /// <typeparam name="T">The type of result returned by the operation.</typeparam>
        /// <param name="func">The function to execute with retry logic.</param>
        /// <param name="shouldRetryPredicate">Delegate that determines whether to retry based on the exception and response.</param>
        /// <param name="maxRetries">Maximum number of retry attempts (default: 3).</param>
        /// <param name="retryDelay">Base delay between retries (default: 1 second, increases exponentially).</param>
        /// <param name="cancellationToken">Cancellation token to stop retries.</param>
        /// <returns>The result of the executed function.</returns>
        /// <exception cref="OperationCanceledException">Thrown when cancellation is requested.</exception>
        /// <exception cref="HttpRequestException">Thrown after all retries are exhausted.</exception>
        public static async Task<T> ExecuteWithRetryAsync<T>(
            Func<Task<T>> func,
            Func<Exception, HttpResponseMessage, bool> shouldRetryPredicate,
            int maxRetries = 3,
            TimeSpan? retryDelay = null,
            CancellationToken cancellationToken = default)
        {
            var delay = retryDelay ?? TimeSpan.FromSeconds(1);
            HttpResponseMessage lastResponse = null;

            var retryCount = 0;
            // Allows up to maxRetries + 1 attempts, so the default 3 gives four. Zero means a
            // single attempt. A negative value skips the loop and calls func never.
            while (retryCount <= maxRetries)
            {
                // Checked before each attempt, so a cancelled token stops the loop without calling
                // func again.
                cancellationToken.ThrowIfCancellationRequested();

                try
                {
                    // Execute the function
                    return await func().ConfigureAwait(false);
                }
                catch (Exception ex)
                {
                    // Only an HttpRequestException carrying an HttpResponseMessage in
                    // Data["Response"] yields a response; every other case gives null.
                    lastResponse = ExtractHttpResponse(ex);

                    // Check if we should stop retrying
                    if (ShouldStopRetrying(retryCount, maxRetries, ex, lastResponse, shouldRetryPredicate))
                    {
                        // A bare throw keeps the original exception and its stack trace.
                        throw;
                    }

                    // Wait before retrying
                    await DelayBeforeRetry(retryCount, maxRetries, delay, cancellationToken)
                        .ConfigureAwait(false);
                }

                retryCount++;
            }

            // Reached only when maxRetries is negative, because every attempt inside the loop
            // either returns or throws.
            throw new InvalidOperationException("Unexpected error in retry logic");
        }

        /// <summary>
        /// Extracts HTTP response from exception if available.
        /// </summary>
        private static HttpResponseMessage ExtractHttpResponse(Exception ex)
        {
            return ex is HttpRequestException httpEx && httpEx.Data.Contains("Response")
                ? httpEx.Data["Response"] as HttpResponseMessage
                : null;
        }

        /// <summary>
        /// Determines whether to stop the retry loop based on retry count and exception.
        /// </summary>
        private static bool ShouldStopRetrying(
            int retryCount,
            int maxRetries,
            Exception ex,
            HttpResponseMessage response,
            Func<Exception, HttpResponseMessage, bool> shouldRetryPredicate)
        {
            // The count is checked first, so the predicate is not consulted after the final
            // attempt.
            return retryCount >= maxRetries || !shouldRetryPredicate(ex, response);
        }

        /// <summary>
        /// Delays before the next retry attempt using exponential backoff.
        /// </summary>
        private static async Task DelayBeforeRetry(
            int retryCount,
            int maxRetries,
            TimeSpan baseDelay,
            CancellationToken cancellationToken)
        {
            // Don't delay after the last attempt
            if (retryCount < maxRetries)
            {
                // Exponential backoff: wait more time with each retry
                var exponentialDelay = TimeSpan.FromMilliseconds(
                    baseDelay.TotalMilliseconds * Math.Pow(2, retryCount));
                // The wait is base × 2^retryCount. With a 1 s base that is 1 s, 2 s, then 4 s.
                // Cancelling during the wait throws TaskCanceledException.
                await Task.Delay(exponentialDelay, cancellationToken).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// Determines whether an operation should be retried based on exception type and HTTP status code.
        /// Retries on transient server errors (429, 5xx) and network issues.
        /// </summary>
        /// <param name="ex">The exception that occurred.</param>
        /// <param name="response">The HTTP response message, if available.</param>
        /// <returns>True if the operation should be retried; otherwise, false.</returns>
        public static bool ShouldRetryOnServerError(Exception ex, HttpResponseMessage response)
        {
            // If no response was created, it's likely a network error - retry
            if (response == null)
            {
                // With no response, only HttpRequestException is treated as a network failure and
                // retried. Any other exception type stops the loop.
                return ex is HttpRequestException;
            }

            // Only 429 and 500–599 are retried. For example 400, 401 or 404 stop immediately.
            var statusCode = (int)response.StatusCode;
            // Retry on 429 (Too Many Requests) or 5xx (Server Errors)
            return statusCode == 429 || (statusCode >= 500 && statusCode < 600);
        }
    }
}
