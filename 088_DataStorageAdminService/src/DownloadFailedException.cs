/*
 * Declares the exception for the DownloadFailed fault, marked with that value through AdminFault;
 * it adds no members beyond constructors that pass straight to AdminException.
 */
using System;
using System.Runtime.Serialization;

namespace DataStorage.Admin.Service
{
    [AdminFault(Fault.DownloadFailed)]
    public class DownloadFailedException : AdminException
    {
        /// <summary>
        /// Hands the AdminData payload to the base class as given.
        /// </summary>
        public DownloadFailedException(AdminData data) : base(data) { }

        public DownloadFailedException() { }
        public DownloadFailedException(string message) : base(message) { }
        public DownloadFailedException(string message, Exception innerException) : base(message, innerException) { }
        protected DownloadFailedException(SerializationInfo info,
          StreamingContext context) : base(info, context) { }

    }
}
