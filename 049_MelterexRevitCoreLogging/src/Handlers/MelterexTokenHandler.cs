using Melterex.Revit.Core.Logging;

namespace Melterex.Revit.Core.Handlers;

/// <summary>
/// Holds the access token of the signed-in user for the add-in's session.
/// </summary>
public class MelterexTokenHandler
{
    private static MelterexTokenHandler _instance;
    public static MelterexTokenHandler Instance => _instance ??= new MelterexTokenHandler();

    public string AccessToken { get; set; } = string.Empty;

    public bool IsAuthenticated { get; private set; }

    /// <summary>
    /// Signs the session in with the token taken from the sign-in page; without a token it stays signed out.
    /// </summary>
    public bool Authenticate()
    {
        IsAuthenticated = !string.IsNullOrWhiteSpace(AccessToken);
        Logger.Instance.Log(IsAuthenticated ? "Signed in." : "Sign-in failed: no access token.");
        return IsAuthenticated;
    }

    public void Logout()
    {
        AccessToken = string.Empty;
        IsAuthenticated = false;
        Logger.Instance.Log("Signed out.");
    }
}
