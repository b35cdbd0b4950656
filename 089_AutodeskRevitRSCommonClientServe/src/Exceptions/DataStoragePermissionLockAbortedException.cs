/*
 * Declares an exception type derived from DataStorageException, with constructors for no message,
 * a message, a message with an inner exception, and deserialization.
 */
using System;
using System.Runtime.Serialization;

namespace Autodesk.Revit.RS.Common.ClientServer.Helper.Exceptions
{
    [Serializable]
    public class DataStoragePermissionLockAbortedException : DataStorageException
    {
        public DataStoragePermissionLockAbortedException()
        {
        }

        /// <summary>
        /// Passes the message straight to the base constructor rather than chaining through the
        /// two-argument constructor.
        /// </summary>
        public DataStoragePermissionLockAbortedException(string message)
            : base(message)
        {
        }

        public DataStoragePermissionLockAbortedException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        /// <summary>
        /// Needed alongside the Serializable attribute so a serialized instance can be rebuilt; the
        /// base class restores the stored state.
        /// </summary>
        protected DataStoragePermissionLockAbortedException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
