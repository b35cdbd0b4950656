using System;
using System.IO;
using System.ServiceModel;
using Autodesk.Revit.RS.Common.ClientServer.DataContract.SessionToken;

namespace Autodesk.Revit.RS.Common.ClientServer.DataContract.Model
{
    /// <summary>
    /// Message contract class containing PermissionsTransactionId object in header and binary stream in Body
    /// </summary>
    [MessageContract]
    public class PermissionsStreamResponseMessageContract : IDisposable
    {
        /// <summary>
        /// Kept as a header because a streamed message body may carry only the stream.
        /// </summary>
        [MessageHeader(Name = "NewTransactionId",
                    Namespace = "http://Autodesk.Revit.RevitServer.DataContract.Model")]
        public PermissionsTransactionId newTransactionId { get; set; }

        [MessageBodyMember(Name = "Stream",
            Namespace = "http://Autodesk.Revit.RevitServer.DataContract.Model")]
        public Stream stream { get; set; }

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
        /// set properties to default values
        /// </summary>
        public PermissionsStreamResponseMessageContract()
        {
            this.newTransactionId = null;
            // An empty stream rather than null, so a reply built without data still has a
            // readable, empty body.
            this.stream = Stream.Null;
        }

        /// <summary>
        /// protected Dispose function
        /// </summary>
        /// <param name="disposing"></param>
        protected virtual void Dispose(bool disposing)
        {
            // This class has no finalizer, so disposing is false only if a derived type passes it.
            if (disposing)
            {
                //dispose managed resources
                if (this.stream != null)
                {
                    this.stream.Dispose();
                    // Nulling the field lets Dispose run more than once without touching the
                    // stream again.
                    this.stream = null;
                }
            }
        }
        #endregion
    }
}
