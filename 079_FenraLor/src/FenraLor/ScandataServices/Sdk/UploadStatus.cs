using System;

namespace FenraLor.ScandataServices.Sdk
{
    /// <summary>
    /// Status about an upload  - overall and per individual file
    /// </summary>
    public class UploadStatus
    {
        /// <summary>
        /// Overall file size in upload to Azure
        /// </summary>
        public long TotalBytes { get; internal set; }

        /// <summary>
        /// Overall  bytes uploaded to azure - all files
        /// </summary>
        public long BytesTransferred { get; internal set; }

        /// <summary>
        /// Number of files in upload
        /// </summary>
        public int TotalNumberOfFiles { get; internal set; }

        /// <summary>
        /// Number of files being transfered to Azure
        /// </summary>
        public int NumberOfFilesTransferred { get; internal set; }

        /// <summary>
        ///  File size for currfent file
        /// </summary>
        public long CurrentFileTotalBytes { get; internal set; }

        /// <summary>
        /// Name of current file being transferred to Azure
        /// </summary>
        public string CurrentFilename { get; internal set; }

        /// <summary>
        /// Bytes uploaded for current file in upload
        /// Zero if not started uploading this file
        /// </summary>
        public long CurrentFileBytesTransferred { get; internal set; }

        /// <summary>
        ///  Azure or other cause of why upload transfer failed (OperationCancelledException, UnauthorizedAccessException, etc.)
        /// </summary>
        public string FailureReason { get; internal set; }
    }
}
