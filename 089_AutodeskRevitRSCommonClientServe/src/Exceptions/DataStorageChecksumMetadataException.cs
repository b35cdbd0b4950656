/*
 * A DataStorageException subtype that adds no state of its own, so callers can catch checksum
 * metadata failures apart from other storage errors.
 */
using System;
using System.Runtime.Serialization;

namespace Autodesk.Revit.RS.Common.ClientServer.Helper.Exceptions
{
    [Serializable]
    public class DataStorageChecksumMetadataException : DataStorageException
    {
        public DataStorageChecksumMetadataException(string errMsg, Exception innerException)
            : base(errMsg, innerException)
        { }

        /// <summary>
        /// Chains to the two-argument constructor with a null inner exception.
        /// </summary>
        public DataStorageChecksumMetadataException(string errMsg)
            : this(errMsg, null)
        {
        }

        public DataStorageChecksumMetadataException()
        { }

        /// <summary>
        /// Runtime serialization calls this when rebuilding the exception, and the base class
        /// restores its state.
        /// </summary>
        protected DataStorageChecksumMetadataException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }
    }
}
