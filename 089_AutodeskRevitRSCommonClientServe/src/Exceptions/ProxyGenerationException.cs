/*
 * Exception type for proxy generation failures, deriving from DataStorageException, with message,
 * inner-exception, parameterless and serialization constructors.
 */
using System;
using System.Runtime.Serialization;

namespace Autodesk.Revit.RS.Common.ClientServer.Helper.Exceptions
{
    [Serializable]
    public class ProxyGenerationException : DataStorageException
    {
        public ProxyGenerationException(string errMsg, Exception innerException)
            : base(errMsg, innerException)
        {
        }

        /// <summary>
        /// Chains to the two-argument constructor with a null inner exception.
        /// </summary>
        public ProxyGenerationException(string errMsg)
            : this(errMsg, null)
        {
        }

        public ProxyGenerationException()
        {
        }

        protected ProxyGenerationException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
