using System.Net.Http;
using System.Threading.Tasks;

namespace ObraDor
{
    /// <summary>
    /// Defines a provider interface for retrieving the claimset.
    /// </summary>
    public interface IClaimsetProvider
    {
        /// <summary>
        /// Retrieve the claimset of this token.
        /// </summary>
        Task<System.Collections.Generic.Dictionary<string, object>> RetrieveClaimset(string token);
    }
}
