/*
 * WCF message contract that returns a permissions transaction id as a SOAP header and the data as
 * a streamed body. Disposing it disposes the stream.
 */
using System;
using System.IO;
using System.ServiceModel;
using Autodesk.Revit.RS.Common.ClientServer.DataContract.Model;

namespace Autodesk.Revit.RS.Common.ClientServer.DataContract.Message
{
    [MessageContract]
    public class PermissionsStreamResponseMessage : IDisposable
    {
        [MessageHeader(Name = "NewTransactionId", Namespace = "http://Autodesk.Revit.RevitServer.DataContract.Message")]
        public PermissionsTransactionId newTransactionId { get; set; }

        /// <summary>
        /// WCF streaming needs the Stream to be the only body member.
        /// </summary>
        [MessageBodyMember(Name = "Stream", Namespace = "http://Autodesk.Revit.RevitServer.DataContract.Message")]
        public Stream stream { get; set; }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        public PermissionsStreamResponseMessage()
        {
            this.newTransactionId = null;
            // Stream.Null gives an empty body until a real stream is set.
            this.stream = Stream.Null;
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                if(this.stream != null)
                { 
                    this.stream.Dispose();
                    // Clearing the reference turns any later Dispose call into a no-op.
                    this.stream = null;
                }
            }
        }
    }
}
