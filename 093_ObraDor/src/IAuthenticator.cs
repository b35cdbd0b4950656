using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace ObraDor
{
    /// <summary>
    /// Defines the public interface for an authenticator that manages token refresh and retrieval
    /// </summary>
    public interface IAuthenticator
    {
        /// <summary>
        /// Authenticate the user
        /// </summary>
        /// <param name="silent">If true, try to login silently</param>
        /// <param name="timeoutInMs">Timeout in milliseconds. (Defaults to 3 minutes.)</param>
        /// <param name="cancellationToken">CancellationToken</param>
        /// <returns>True if log-in succeeds, false if not.</returns>
        Task<bool> Login(bool silent = false, int timeoutInMs = 180000, CancellationToken cancellationToken = default);

        /// <summary>
        /// Returns the provider interface used for retrieving tokens.
        /// </summary>
        ITokenProvider TokenProvider { get; }

        /// <summary>
        /// The event that is raised when token is refreshed.
        /// </summary>
        event System.EventHandler<TokenRefreshedEventArgs> OnTokenRefreshed;

        /// <summary>
        /// Returns the legacy provider interface used for retrieving tokens.
        /// </summary>
        [System.Obsolete("Use TokenProvider instead")]
        AuthorizationCodeGrantTokenProvider LegacyTokenProvider { get; }

        /// <summary>
        /// Logs out of the application. 
        /// </summary>
        /// <param name="singleSignOut">Whether to log out of all Brimeto Application connect to Brimeto ID?.</param>
        /// <param name="cancellationToken">Cancellation Token</param>
        /// <returns>Whether a session existed.</returns>
        Task<bool> Logout(bool singleSignOut = false, CancellationToken cancellationToken = default);

        /// <summary>
        /// Returns the whether user is signed in.
        /// </summary>
        bool IsLoggedIn { get; }

        /// <summary>
        /// Loads tokens from local storage (if available)
        /// </summary>
        Task<bool> LoadCachedLogin();
        /// <summary>
        /// Returns the profile of the signed-in user. Unlike Login and Logout, it takes no
        /// cancellation token. Default parameter values in this contract, such as Login's 180000 ms
        /// (3 × 60 × 1000), are compiled into each caller. Changing them therefore affects only
        /// callers that are recompiled.
        /// </summary>
        Task<UserInfo> GetUserInfo();
    }
}
