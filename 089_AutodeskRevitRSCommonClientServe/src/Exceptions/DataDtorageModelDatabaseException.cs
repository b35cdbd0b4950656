/*
 * Declares an exception type derived from DataStorageException, with the usual constructor set for
 * raising it with or without a message and inner exception, and for rebuilding it after
 * serialization.
 */
using System;
using System.Runtime.Serialization;

namespace Autodesk.Revit.RS.Common.ClientServer.Helper.Exceptions
{
    [Serializable]
    public class DataDtorageModelDatabaseException : DataStorageException
    {
        public DataDtorageModelDatabaseException(string errMsg, Exception innerException) : base(errMsg, innerException)
        {
        }

        /// <summary>
        /// Chains to the two-argument constructor with a null inner exception, so a message-only
        /// throw reaches the base class through one path.
        /// </summary>
        public DataDtorageModelDatabaseException(string errMsg) : this(errMsg, null)
        {
        }

        public DataDtorageModelDatabaseException()
        {
        }

        /// <summary>
        /// Protected constructor used when a serialized instance is deserialized; it hands the
        /// stored state to the base class.
        /// </summary>
        protected DataDtorageModelDatabaseException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
