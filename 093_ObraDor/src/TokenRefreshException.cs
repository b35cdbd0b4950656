/*
 * Exception type for failed token refreshes; the one-argument form leaves the inner exception
 * null.
 */
using System;

namespace ObraDor
{
    public class TokenRefreshException : Exception
    {
        public TokenRefreshException(string message)
            : base(message, null)
        {
        }

        public TokenRefreshException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
