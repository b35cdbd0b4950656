using System.Net.Http;
using System.Security.Cryptography;
using System.Threading.Tasks;

namespace ObraDor
{
    /// <summary>
    /// Defines a provider interface for retrieving a JSON web keyset.
    /// </summary>
    public interface IKeySetProvider
    {
        /// <summary>
        /// Retrieve the JSON web keyset from a JWK Dataset.
        /// </summary>
        Task<System.Collections.Generic.Dictionary<string, RSACryptoServiceProvider>> RetrieveKeySet();
    }
}
