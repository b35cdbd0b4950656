using System;
using System.Net.Http;

namespace ObraDor
{
    /// <summary>
    /// Refreshable token provider
    /// </summary>
    public class RefreshableTokenProvider : RefreshableTokenProvider<RefreshableTokenProvider>
    {
        /// <summary>
        /// Closes the generic base over this type so that its fluent With… methods return
        /// RefreshableTokenProvider.
        /// </summary>
        public RefreshableTokenProvider(IEndpointProvider endpointProvider, string consumerKey, string productName = null) : base(endpointProvider, consumerKey, productName){ }

        /// <summary>
        /// Constructor for internal use
        /// </summary>
        /// <param name="endpointProvider">Endpoint provider instance</param>
        /// <param name="consumerKey">Client id</param>
        /// <param name="consumerSecret">Client secret</param>
        /// <param name="accessToken">Access (bearer) token</param>
        /// <param name="tokenExpiry">Token expiration date/time</param>
        /// <param name="idToken">Assertion (id) token</param>
        /// <param name="refreshToken">Refresh token</param>
        internal RefreshableTokenProvider(IEndpointProvider endpointProvider, string consumerKey,
            string consumerSecret, string accessToken, DateTime tokenExpiry, string idToken, string refreshToken)
            :this(endpointProvider, consumerKey)
        {
            // The fluent setters' return values are discarded; only their effect on this instance
            // matters.
            WithConsumerSecret(consumerSecret)
                .WithAccessToken(accessToken, tokenExpiry)
                .WithIdToken(idToken)
                .WithRefreshToken(refreshToken);
        }

        /// <summary>
        /// Constructor for internal use
        /// </summary>
        /// <param name="endpointProvider">Endpoint provider instance</param>
        /// <param name="consumerKey">Client id</param>
        /// <param name="consumerSecret">Client secret</param>
        /// <param name="accessToken">Access (bearer) token</param>
        /// <param name="tokenExpiry">Token expiration date/time</param>
        /// <param name="idToken">Assertion (id) token</param>
        /// <param name="refreshToken">Refresh token</param>
        /// <param name="messageHandler">Message handler</param>
        /// <param name="timeProvider">Custom time provider</param>
        internal RefreshableTokenProvider(IEndpointProvider endpointProvider, string consumerKey,
            string consumerSecret, string accessToken, DateTime tokenExpiry, string idToken, string refreshToken,
            HttpMessageHandler messageHandler, Func<DateTime> timeProvider = default)
            :this(endpointProvider, consumerKey)
        {
            WithConsumerSecret(consumerSecret)
                .WithAccessToken(accessToken, tokenExpiry)
                .WithIdToken(idToken)
                .WithRefreshToken(refreshToken);
            // Set after the setters run, so it replaces whatever handler the base constructor
            // installed.
            _messageHandler = messageHandler;
        }
    }
}
