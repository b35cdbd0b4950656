using System;

namespace Autodesk.Revit.RS.Common.ClientServer.Helper.Exceptions
{
    /// <summary>
    /// Custom exception specific to the exception thrown on aborting a connection request
    /// when data lock timeout is about to expire.
    /// </summary>
    [Serializable()]
    public class DataStorageDataLockAbortedException : DataStorageException
    {
        public DataStorageDataLockAbortedException() : base() { }
        public DataStorageDataLockAbortedException(string message) : base(message) { }

        public DataStorageDataLockAbortedException(string message, Exception innerException) : base(message, innerException) { }

        /// <summary>
        /// This serialization constructor lets the exception be rebuilt when it crosses an
        /// AppDomain or remoting boundary.
        /// </summary>
        protected DataStorageDataLockAbortedException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context) { }
    }
}
