/*
 * Gathers fixed error message texts as constants, so the same wording is reused wherever getting,
 * refreshing or validating tokens, returning redirects or logging out fails.
 */
namespace ObraDor
{
    internal static class ErrorMessage
    {
        public const string FailedToRefreshToken = "Failed to refresh token";
        public const string NoKeysetEndpointProvider = "JSON web keyset endpoint is not provided by the endpoint provider.";
        public const string FailedToGetToken = "Failed to get token";
        /// <summary>
        /// Used when logging out of all applications is requested but no identity token is held.
        /// </summary>
        public const string IdTokenIsRequired = "An id_token is required to log out of all applications";
        public const string FailedToValidateOAuthCode = "Failed to validate auth code";
        public const string FailedToReturnOAuthRedirect = "Failed to return OAuth redirect Uri";
        public const string RefreshTokenIsNullOrEmpty = "Refresh token is null or empty. Cannot perform token refresh";
        public const string TokenRefreshFailed = "Token refresh failed.";
    }
}
