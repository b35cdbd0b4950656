/*
 * HTTP message handler that adds a bearer token from the token provider to every outgoing request,
 * then passes the request down the handler chain.
 */
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading;
using System.Threading.Tasks;

namespace ObraDor
{
    public class TokenHandler : DelegatingHandler
    {
        private readonly ITokenProvider _tokenProvider;

        public TokenHandler(ITokenProvider tokenProvider)
        {
            _tokenProvider = tokenProvider;
        }

        protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            var headers = request.Headers;
            // A token is fetched again for each request, so any caching or refresh is the
            // provider's job.
            var access_token = await _tokenProvider.RetrieveToken();
            headers.Authorization = new AuthenticationHeaderValue("Bearer", access_token);
            return await base.SendAsync(request, cancellationToken);

        }
    }
}
