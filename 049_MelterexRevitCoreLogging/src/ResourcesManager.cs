namespace Melterex.Revit.Core;

/// <summary>
/// Names shared by the add-in and its web pages.
/// </summary>
public static class ResourcesManager
{
    /// <summary>
    /// The cookie in which the sign-in page leaves the URL-encoded JSON holding "access_token".
    /// </summary>
    public const string AccessTokenCookieName = "melterex_auth";
}
