using System;
using System.IO;
using System.ServiceModel;
using Autodesk.Revit.RS.Common.ClientServer.DataContract.SessionToken;

namespace Autodesk.Revit.RS.Common.ClientServer.DataContract.Model
{
    /// <summary>
    /// Message contract class containing session token and compression flag in headers and binary stream in Body
    /// </summary>
    [MessageContract]
    public class PermissionsStreamMessageContract : IDisposable
    {
        /// <summary>
        /// session information
        /// </summary>
        [MessageHeader(Name = "SessionToken",
                    Namespace = "http://Autodesk.Revit.RevitServer.DataContract.Model")]
        public ServiceModelSessionToken sessionToken { get; set; }

        /// <summary>
        /// Kept as a header because a streamed message body may hold only the stream itself.
        /// </summary>
        [MessageHeader(Name = "IsCompressedStream",
                    Namespace = "http://Autodesk.Revit.RevitServer.DataContract.Model")]
        public bool isCompressedStream { get; set; }

        /// <summary>
        /// Name and namespace are part of the wire contract, so client and server must use the same
        /// values.
        /// </summary>
        [MessageBodyMember(Name = "Stream",
            Namespace = "http://Autodesk.Revit.RevitServer.DataContract.Model")]
        public Stream stream { get; set; }

        /// <summary>
        /// set properties to default values
        /// </summary>
        public PermissionsStreamMessageContract()
        {
            this.sessionToken = null;
            this.isCompressedStream = false;
            // Stream.Null keeps the body non-null, so an unset message sends zero bytes and
            // Dispose still has a stream to close.
            this.stream = Stream.Null;
        }

        #region IDisposable Members
        /// <summary>
        /// public Dispose function
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// protected Dispose function
        /// </summary>
        /// <param name="disposing"></param>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                //dispose managed resources
                if (this.stream != null)
                {
                    this.stream.Dispose();
                    // Clearing the reference makes a second Dispose call do nothing.
                    this.stream = null;
                }
            }
        }
        #endregion
    }
}
