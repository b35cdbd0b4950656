/*
 * Exception tagged with Fault.ExtractModelThumbnailFailed, carrying admin data plus string details
 * that its constructors forward to AdminException.
 */
using System;
using System.Runtime.Serialization;

namespace DataStorage.Admin.Service {
    [AdminFault(Fault.ExtractModelThumbnailFailed)]
    public class ExtractModelThumbnailFailedException : AdminException {
        /// <summary>
        /// The numeric error code becomes a detail string after the path; for example, path "a.obj"
        /// with error 5 passes "a.obj" and "5".
        /// </summary>
        public ExtractModelThumbnailFailedException(AdminData data, string path, int error) : base(data, path, error.ToString()) { }
        /// <summary>
        /// Any number of details, including none, passes straight through as one array.
        /// </summary>
        public ExtractModelThumbnailFailedException(AdminData data, params string[] details) : base(data, details) { }
        public ExtractModelThumbnailFailedException() { }
        public ExtractModelThumbnailFailedException(string message) : base(message) { }
        public ExtractModelThumbnailFailedException(string message, Exception innerException) : base(message, innerException) { }
        protected ExtractModelThumbnailFailedException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
