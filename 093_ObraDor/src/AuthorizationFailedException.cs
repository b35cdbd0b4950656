using System;

namespace ObraDor
{
    /// <summary>
    /// Class that stores authorization failure
    /// </summary>
    public class AuthorizationFailedException : Exception
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="message">exception message</param>
        public AuthorizationFailedException(string message) : base(message, null) { }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="message">exception message</param>
        /// <param name="innerException">inner exception message</param>
        public AuthorizationFailedException(string message, Exception innerException) : base(message, innerException) { }
    }
}
