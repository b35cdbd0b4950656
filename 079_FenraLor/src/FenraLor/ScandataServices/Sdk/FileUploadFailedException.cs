using System;

namespace FenraLor.ScandataServices.Sdk
{
    /// <summary>
    /// Exception thrown if there is an error while uploading one of files
    /// in a batch got an error due to an Azure error
    /// </summary>
    public class FileUploadFailedException : Exception
    {
        /// <summary>
        /// Initializes a new instance of
        /// <see cref="FileUploadFailedException" />
        /// </summary>
        public FileUploadFailedException()
        {
        }

        /// <summary>
        /// Initializes a new instance  of
        ///  <see cref="FileUploadFailedException" />
        ///  with a specific message that describes the error.
        /// </summary>
        public FileUploadFailedException(string message) : base(message)
        {
        }

        /// <summary>
        /// Initializes a new instance of
        ///  <see cref="FileUploadFailedException" />
        ///  with a specific message that describes the error and inner exception
        ///  that will be wrapped.
        /// </summary>
        public FileUploadFailedException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
