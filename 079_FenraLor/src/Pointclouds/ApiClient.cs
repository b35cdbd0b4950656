/*
 * Wraps authenticated JSON calls to a REST service. Each public request method builds a fresh
 * HttpClient through GetHttpClient, sends one request and disposes the client afterwards.
 * GetHttpClient gets a bearer-token client for the given service URI or the base URI, attaches a
 * status-checking handler and, when retries are configured, a retry handler, then applies the
 * timeout and two identifying headers. Bodies go both ways through CreateJsonSettings, so outgoing
 * and incoming shapes match.
 */
using System;
using System.Configuration;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using AppSupport;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Serialization;
using Polly;
using ObraDor;
using FenraLor.ScandataServices.Sdk;
using FenraLor.ScandataServices.Sdk.Model;

namespace Pointclouds
{
    internal class ApiClient
    {
        private readonly ITokenProvider _tokenProvider;
        private readonly AssemblyVersionProvider _userAgentBuilder;
        protected readonly ClientOptions Options;

        /// <summary>
        /// Rejects a blank client name or version up front, because GetHttpClient puts both into
        /// request headers on every call.
        /// </summary>
        public ApiClient(ITokenProvider tokenProvider, ClientOptions clientOptions, AssemblyVersionProvider userAgentBuilder)
        {
            if (string.IsNullOrWhiteSpace(clientOptions.ClientName))
            {
                throw new ConfigurationErrorsException(EmbeddedStringTable.GetText22());
            }

            if (string.IsNullOrWhiteSpace(clientOptions.ClientVersion))
            {
                throw new ConfigurationErrorsException(EmbeddedStringTable.GetText23());
            }

            _tokenProvider = tokenProvider;
            Options = clientOptions;
            _userAgentBuilder = userAgentBuilder;
        }

        /// <summary>
        /// Builds a new settings object on each call. Properties and enums are written in
        /// camelCase, and enums are written as strings, with integer enum values refused. Null
        /// properties are omitted and reference loops are skipped rather than throwing.
        /// </summary>
        public JsonSerializerSettings CreateJsonSettings() => new JsonSerializerSettings
        {
            Formatting        = Formatting.None,
            Converters =
            {
                new StringEnumConverter(new CamelCaseNamingStrategy(), false)
            },
            ReferenceLoopHandling = ReferenceLoopHandling.Ignore,
            NullValueHandling     = NullValueHandling.Ignore,
            ContractResolver      = new CamelCasePropertyNamesContractResolver()
        };

        private async Task<HttpClient> GetHttpClient(Uri serviceUri = null)
        {
            // A null serviceUri falls back to Options.BaseUri, so callers pass one only to reach
            // another service.
            var client = new BearerTokenHttpClientProvider(_tokenProvider, serviceUri ?? Options.BaseUri);
            client.SetHttpMessageHandler(new StatusCheckingHandler { InnerHandler = new HttpClientHandler() });

            // Retries is nullable. Null adds no retry handler, while a value becomes the Polly
            // retry count, with RetryComputation giving the wait between attempts.
            if (Options.Retries.HasValue)
            {
                client.SetHttpMessageHandler(new RetryHandler(
                    RetryPolicies.GetTransientHttpErrorPolicy().WaitAndRetryAsync(Options.Retries.Value, RetryComputation))
                { InnerHandler = new HttpClientHandler() });
            }

            var httpClient = await client.RetrieveClient();
            // A zero CommandTimeout keeps the HttpClient's default timeout.
            if (Options.CommandTimeout != TimeSpan.Zero)
            {
                httpClient.Timeout = Options.CommandTimeout;
            }

            // Joins the client version, the assembly version from the provider and fixed table
            // text.
            string agent = Options.ClientVersion + EmbeddedStringTable.GetText33() + _userAgentBuilder.GetVersion() + EmbeddedStringTable.GetText34();
            httpClient.DefaultRequestHeaders.Add(EmbeddedStringTable.GetText35(), Options.ClientName);
            httpClient.DefaultRequestHeaders.Add(EmbeddedStringTable.GetText36(), agent);
            
            return httpClient;
        }

        public async Task<T> GetJsonAsync<T>(Uri url, Uri serviceUri = null)
        {
            using var client = await this.GetHttpClient(serviceUri);
            using var response = await client.GetAsync(url);
            var responseResult = await response.Content.ReadAsStringAsync();
            return JsonConvert.DeserializeObject<T>(responseResult, CreateJsonSettings());
        }

        public async Task<T2> PostJsonAsync<T1, T2>(Uri url, T1 o, Uri serviceUri)
        {
            using var client = await this.GetHttpClient(serviceUri);
            // A string payload is treated as ready-made JSON and sent unchanged. Any other object
            // is serialized with the shared settings.
            string putrequest = o as string;
            var res = putrequest != null
                ? await client.PostAsync(url, new StringContent(putrequest, Encoding.UTF8, EmbeddedStringTable.GetText37()))
                : await client.PostAsync(url, new StringContent(JsonConvert.SerializeObject(o, CreateJsonSettings()), Encoding.UTF8, EmbeddedStringTable.GetText37()));
            // The body is read and deserialized into T2 whatever the status code.
            var responseResult = await res.Content.ReadAsStringAsync();
            return JsonConvert.DeserializeObject<T2>(responseResult, CreateJsonSettings());
        }

        public async Task<T2> PutJsonAsync<T1, T2>(Uri url, T1 o, Uri serviceUri)
        {
            using var client = await this.GetHttpClient(serviceUri);
            string putrequest = o as string;
            var res = putrequest != null
                ? await client.PutAsync(url, new StringContent(putrequest, Encoding.UTF8, EmbeddedStringTable.GetText37()))
                : await client.PutAsync(url, new StringContent(JsonConvert.SerializeObject(o, CreateJsonSettings()), Encoding.UTF8, EmbeddedStringTable.GetText37()));
            var responseResult = await res.Content.ReadAsStringAsync();
            return JsonConvert.DeserializeObject<T2>(responseResult, CreateJsonSettings());
        }

        /// <summary>
        /// Returns only the status code and never reads the response body.
        /// </summary>
        public async Task<HttpStatusCode> DeleteStatusAsync(Uri url, Uri serviceUri)
        {
            using var client = await this.GetHttpClient(serviceUri);
            using var response = await client.DeleteAsync(url);
            return response.StatusCode;
        }

        /// <summary>
        /// Sends the same request as DeleteStatusAsync, with the code wrapped in an
        /// HttpStatusResult.
        /// </summary>
        public async Task<HttpStatusResult> DeleteResultAsync(Uri url, Uri serviceUri)
        {
            using var client = await this.GetHttpClient(serviceUri);
            using var response = await client.DeleteAsync(url);
            return new HttpStatusResult()
            {
                StatusCode = response.StatusCode
            };
        }

        /// <summary>
        /// Gives the delay before each retry. A zero RetryInterval becomes 30 seconds, so Retries =
        /// 3 with no interval waits 30 s before each of up to three retries. Otherwise the
        /// configured interval is used for every attempt.
        /// </summary>
        private TimeSpan RetryComputation(int retryAttempt)
        {
            return (Options.RetryInterval == TimeSpan.Zero) ? TimeSpan.FromSeconds(30) : Options.RetryInterval;
        }
    }
}
