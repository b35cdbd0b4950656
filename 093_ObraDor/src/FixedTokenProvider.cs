using System;
using System.Threading;
using System.Threading.Tasks;
using ZensaRix;
using IxviRio.Common.Core;

namespace ObraDor
{
    /// <summary>
    /// Fixed token provider.
    /// Warning: For security reasons this type is not fully implemented according to The SDK API Guidelines
    /// </summary>
    public class FixedTokenProvider : ITokenProvider
    {
        /// <summary>
        /// The token is stored as given and returned unchanged on every call; it is never
        /// refreshed.
        /// </summary>
        private readonly string _token;
        /// <summary>
        /// Stays 0 when the first constructor is used, so RetrieveTokenAsync then reports an expiry
        /// equal to the moment of the call.
        /// </summary>
        private readonly int _expiresIn;
        private readonly GAParameters _gaParameters = new GAParameters();
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="token">Token</param>
        /// <param name="productName">Product name for GA tracking</param>

        public FixedTokenProvider(string token, string productName = null)
        {
            _token = token;
            _gaParameters.ProductName = productName;
            _gaParameters.ClientName = GetType().Assembly.GetName().Name;
            _gaParameters.ClientVersion = GetType().Assembly.GetName().Version.ToString();
            // The init event is sent once per instance, after the analytics parameters are filled
            // in, so it carries product, client name and version.
            TorroTix.SendInitEvent(GetType().Name, _gaParameters);
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="token">Token</param>
        /// <param name="expiresIn">Token expiration time (in seconds)</param>
        /// <param name="productName">Product name for GA tracking</param>
        public FixedTokenProvider(string token, int expiresIn, string productName = null)
        {
            _token = token;
            _expiresIn = expiresIn;
            _gaParameters.ProductName = productName;
            _gaParameters.ClientName = GetType().Assembly.GetName().Name;
            _gaParameters.ClientVersion = GetType().Assembly.GetName().Version.ToString();
            TorroTix.SendInitEvent(GetType().Name, _gaParameters);
        }

        public async Task<string> RetrieveToken()
        {
            // Awaiting this before anything else moves the rest of the method off the caller's
            // synchronization context, so blocking callers do not deadlock.
            await new SynchronizationContextRemover();
            TorroTix.SendMethodEvent(nameof(RetrieveToken), _gaParameters);
            return await Task.FromResult(_token);
        }

        /// <summary>
        /// The expiry is computed at call time, not at construction: with expiresIn 3600, a call
        /// made an hour after construction still reports one more hour.
        /// </summary>
        public async ValueTask<AccessToken> RetrieveTokenAsync(CancellationToken cancellationToken = default(CancellationToken))
        {
            await new SynchronizationContextRemover();
            TorroTix.SendMethodEvent(nameof(RetrieveTokenAsync), _gaParameters);
            return await Task.FromResult(new AccessToken(_token,DateTime.UtcNow.AddSeconds(_expiresIn)));
        }
    }
}
