/*
 * Exception subclass of DataStorageException that adds no state of its own, so any handler
 * catching DataStorageException also catches it.
 */
using System;
using System.Runtime.Serialization;

namespace Autodesk.Revit.RS.Common.ClientServer.Helper.Exceptions
{
    [Serializable]
    public class AsynchronousFileUploadException : DataStorageException
    {
        public AsynchronousFileUploadException() : base() { }
        public AsynchronousFileUploadException(string errMsg) : base(errMsg) { }
        /// <summary>
        /// Keeps the underlying failure as InnerException.
        /// </summary>
        public AsynchronousFileUploadException(string errMsg, Exception innerException) : base(errMsg, innerException) { }
        /// <summary>
        /// Used when deserializing; the base type restores all stored fields.
        /// </summary>
        protected AsynchronousFileUploadException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
