using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace ObraDor
{
    /// <summary>
    /// Defines a provider interface for retrieving the access token.
    /// </summary>
    public interface ITokenProvider
    {
        /// <summary>
        /// Retrieve the access token.
        /// </summary>
        /// <returns>The current access token.</returns>
        Task<string> RetrieveToken();

        /// <summary>
        /// Retrieve the access token.
        /// </summary>
        /// <returns>The current access token.</returns>
        ValueTask<AccessToken> RetrieveTokenAsync(CancellationToken cancellationToken = default);
    }
}
