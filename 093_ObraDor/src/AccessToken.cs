using System;

namespace ObraDor
{
	/// <summary>
	/// Structure to store an access token.
	/// </summary>
    public struct AccessToken
    {
        /// <summary>
        /// Construct an AccessToken
        /// </summary>
        /// <param name="accessToken">the Access token</param>
        /// <param name="expiresOn">DateTime that this Access token will expire on</param>
        public AccessToken(string accessToken, DateTimeOffset expiresOn)
        {
            // Both values are set only here, so an AccessToken never changes after construction.
            Token = accessToken;
            ExpiresOn = expiresOn;
        }

        /// <summary>
	    /// An access token
	    /// </summary>
	    /// <returns>Token String</returns>
        public string Token
        {
            get;
        }

        /// <summary>
		/// DateTime the Access Token will expire
		/// </summary>
		/// <returns>DateTime</returns>
        public DateTimeOffset ExpiresOn
        {
            get;
        }

        /// <summary>
        /// Compare another AccessToken to see if it is equal
        /// </summary>
        /// <param name="obj">AccessToken Structure</param>
        public override bool Equals(object obj)
        {
            if (obj is AccessToken)
            {
                var other = (AccessToken)obj;
                // Equal only when both the token text and the expiry match; DateTimeOffset
                // compares the UTC instant, so one moment at two offsets counts as equal.
                return other.ExpiresOn == ExpiresOn && other.Token == Token;
            }
            return false;
        }

        /// <summary>
        /// Hash code of the AccessToken
        /// </summary>
        /// <returns>hash code</returns>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
}
