using System;
using ObraDor;

/// <summary>
/// Event arguments class for the TokenRefreshed event of TokenProviders
/// </summary>
public class TokenRefreshedEventArgs : EventArgs
{
    /// <summary>
    /// Construct a TokenRefreshedEventArgs
    /// </summary>
    /// <param name="accessToken">The new access token</param>
    /// <param name="expiresIn">how long in seconds the access token will be valid for</param>
    public TokenRefreshedEventArgs(string accessToken, long expiresIn = 0)
    {
        // Expiry is measured from the current UTC time, so an expiresIn of 0 gives a token that is
        // already at its expiry when created.
        AccessToken = new AccessToken(accessToken, DateTime.UtcNow.AddSeconds(expiresIn));
    }

    /// <summary>
    /// The refreshed Access token
    /// </summary>
    public AccessToken AccessToken
    {
        get;
    }

}
