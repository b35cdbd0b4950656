/*
 * Exception type for a corrupted data storage model, a DataStorageException subclass with message,
 * inner-exception, parameterless and serialization constructors.
 */
using System;
using System.Runtime.Serialization;

namespace Autodesk.Revit.RS.Common.ClientServer.Helper.Exceptions
{
    [Serializable]
    public class DataStorageModelCorruptedException : DataStorageException
    {
        public DataStorageModelCorruptedException(string errMsg, Exception innerException)
            : base(errMsg, innerException)
        {
        }

        /// <summary>
        /// Chains to the two-argument constructor with no inner exception.
        /// </summary>
        public DataStorageModelCorruptedException(string errMsg)
            : this(errMsg, null)
        {
        }

        public DataStorageModelCorruptedException()
        {
        }

        protected DataStorageModelCorruptedException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
