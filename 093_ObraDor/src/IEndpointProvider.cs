using System.Net.Http;
using System.Threading.Tasks;

namespace ObraDor
{
    /// <summary>
    /// Defines a provider interface for retrieving endpoints used by the service such as
    /// the authorization server endpoint use to obtain an authorization grant and 
    /// the token endpoint used to obtain a token.
    /// </summary>
    public interface IEndpointProvider
    {
        /// <summary>
        /// Retrieve the URI for the authorization endpoint used to obtain an authorization grant using any
        /// flow that makes use of the authorization endpoint (e.g. authorization code flow and implicit flow).
        /// </summary>
        Task<System.Uri> RetrieveAuthorizationEndpoint();

        /// <summary>
        /// Retrieve the URI for the token endpoint used to obtain a token (e.g. authorization code flow)
        /// </summary>
        Task<System.Uri> RetrieveTokenEndpoint();

        /// <summary>
        /// Retrieve the URI for the userInfo endpoint to get user info by the token.
        /// </summary>
        Task<System.Uri> RetrieveUserInfoEndpoint();

        /// <summary>
        /// Retrieve the URI for the token revocation endpoint.
        /// </summary>
        Task<System.Uri> RetrieveTokenRevocationEndpoint();

        /// <summary>
        /// Retrieve the URI for the log out endpoint.
        /// </summary>
        Task<System.Uri> RetrieveEndSessionEndpoint();

        /// <summary>
        /// Retrieve the URI for the JSON web keyset endpoint.
        /// </summary>
        Task<System.Uri> RetrieveJSONWebKeySetEndpoint();

        /// <summary>
        /// Retrieve the URI for the device authorization endpoint.
        /// </summary>
        Task<System.Uri> RetrieveDeviceAuthorizationEndpoint();
    }
}
