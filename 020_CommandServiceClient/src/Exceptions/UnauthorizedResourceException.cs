/*
 * Defines an exception type with no state of its own; each of its constructors only passes its
 * arguments on to System.Exception.
 */
using System;
using System.Runtime.Serialization;

namespace CommandServiceClient.Exceptions
{
    public class UnauthorizedResourceException : Exception
    {
        public UnauthorizedResourceException(string errMsg, Exception innerException) :
            base(errMsg, innerException)
        {

        }

        public UnauthorizedResourceException() : base()
        {

        }

        public UnauthorizedResourceException(string message) : base(message)
        {

        }

        /// <summary>
        /// The base constructor rebuilds the message and inner exception from the SerializationInfo
        /// when a serialized instance is restored.
        /// </summary>
        protected UnauthorizedResourceException(SerializationInfo info, StreamingContext context) :
            base(info, context)
        {
        }
    }
}
