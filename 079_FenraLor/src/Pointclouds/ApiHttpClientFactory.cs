using System;
using System.Net.Http;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Serialization;
using FenraLor.ScandataServices.Sdk;
using ObraDor;
using Polly;
using Microsoft.Extensions.Http;

namespace Pointclouds
{
    /// <summary>
    /// Creates pre-configured HTTP clients and serializer settings for a ScandataServices API client.
    /// </summary>
    class ApiHttpClientFactory
    {
        private readonly ClientOptions options;

        public ApiHttpClientFactory(ClientOptions options)
        {
            this.options = options;
        }

        /// <summary>
        /// A fresh settings object is built on each call, so callers can change it without
        /// affecting others. Property names and enum values are written camelCase and nulls are
        /// left out.
        /// </summary>
        public JsonSerializerSettings CreateJsonSettings()
        {
            return new JsonSerializerSettings
            {
                Formatting = Newtonsoft.Json.Formatting.None,
                Converters = new System.Collections.Generic.List<JsonConverter>
                {
                    new StringEnumConverter(new CamelCaseNamingStrategy(), false)
                },
                ReferenceLoopHandling = ReferenceLoopHandling.Ignore,
                NullValueHandling = NullValueHandling.Ignore,
                ContractResolver = new CamelCasePropertyNamesContractResolver()
            };
        }

        /// <summary>
        /// Gets a pre-configured <see cref="T:System.Net.Http.HttpClient" /> that can be used to make calls to a ScandataServices API endpoint.
        /// </summary>
        /// <returns></returns>
        private async System.Threading.Tasks.Task<HttpClient> HttpClientAsync()
        {
            // The bearer token is fixed here, not taken from the caller's token provider.
            var httpClientProvider = new BearerTokenHttpClientProvider(new FixedTokenProvider("token"), options.BaseUri);
            // This handler is the default; if retries are configured, it is replaced below by the
            // retry handler rather than wrapped.
            httpClientProvider.SetHttpMessageHandler(new StatusCheckingHandler { InnerHandler = new HttpClientHandler() });

            // Set a Polly transient error retry policy whenever 'options.Retries' is provided (otherwise only the status checking handler is used).
            if (options.Retries.HasValue)
            {
                // Each retry waits GetRetryIntervalTimeSpan; e.g. Retries = 3 with no
                // RetryInterval gives up to four attempts over about 90 seconds of waiting.
                httpClientProvider.SetHttpMessageHandler(
                    new RetryHandler(RetryPolicies.HandleTransientHttpError()
                        .WaitAndRetryAsync(options.Retries.Value, GetRetryIntervalTimeSpan))
                            { InnerHandler = new HttpClientHandler() });
            }

            // Options are read on every call, and a new client and handler chain are built for
            // each request.
            var retval = await httpClientProvider.RetrieveClient();

            // Only set the HttpClient timeout if CommandTimeout is provided. Otherwise the default will be used.
            if (options.CommandTimeout != TimeSpan.Zero)
                retval.Timeout = options.CommandTimeout;

            return retval;
        }

        /// <summary>
        /// Sends a GET request to the given URI and deserializes the response body to an object of type T.
        /// </summary>
        public async System.Threading.Tasks.Task<T> GetAsync<T>(Uri uri)
        {
            using var httpClient = await HttpClientAsync();
            // A non-success status throws from the handler chain before this returns, so body is
            // only read for successful responses.
            using var response = await httpClient.GetAsync(uri);
            var body = await response.Content.ReadAsStringAsync();
            // An empty body deserializes to default(T).
            return JsonConvert.DeserializeObject<T>(body, CreateJsonSettings());
        }


        /// <summary>
        /// Gets a wait interval for the ScandataServices::Sdk::Client.
        /// </summary>
        /// <param name="i"></param>
        /// <returns></returns>
        private TimeSpan GetRetryIntervalTimeSpan(int i)
        {
            // The attempt number i is ignored, so the wait is constant rather than growing.
            if (options.RetryInterval != TimeSpan.Zero)
                return options.RetryInterval;
            return TimeSpan.FromSeconds(30);
        }
    }

    /// <summary>
    /// An HTTP message handler that forwards the request to the inner handler and throws a
    /// <see cref="StatusCodeException"/> when the response is not successful.
    /// </summary>
    class StatusCheckingHandler : DelegatingHandler
    {
        protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request,
            System.Threading.CancellationToken cancellationToken)
        {
            // Validation runs after the inner handler returns, so network failures surface as
            // their own exceptions, not StatusCodeException.
            var response = await base.SendAsync(request, cancellationToken);
            await ResponseValidator.EnsureSuccessAsync(request, response);
            return response;
        }
    }

    /// <summary>
    /// An HTTP message handler that sends through the Polly policy and throws a
    /// <see cref="StatusCodeException"/> when the final response is not successful.
    /// </summary>
    class RetryHandler : PolicyHttpMessageHandler
    {
        public RetryHandler(IAsyncPolicy<HttpResponseMessage> policy) : base(policy) { }

        protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request,
            System.Threading.CancellationToken cancellationToken)
        {
            // The policy may retry transient failures first; only the last response is checked.
            var response = await base.SendAsync(request, cancellationToken);
            await ResponseValidator.EnsureSuccessAsync(request, response);
            return response;
        }
    }

    /// <summary>
    /// Turns unsuccessful HTTP responses into a <see cref="StatusCodeException"/>.
    /// </summary>
    abstract class ResponseValidator
    {
        internal static async Task EnsureSuccessAsync(HttpRequestMessage request, HttpResponseMessage response)
        {
            // The response is not disposed here when it throws; the exception is built from its
            // content.
            if (!response.IsSuccessStatusCode)
                throw await StatusCodeException.CreateFromResponse(response);
        }
    }
}
