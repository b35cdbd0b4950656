/*
 * A WCF message contract that sends a permissions payload as a streamed body, with a header
 * telling whether that stream is compressed. It inherits the session token members but clears the
 * token on construction, and disposing the message disposes and drops the stream.
 */
using System;
using System.IO;
using System.ServiceModel;
using System.Runtime.Serialization;

using Autodesk.Revit.RS.Common.ClientServer.DataContract.SessionToken;

namespace Autodesk.Revit.RS.Common.ClientServer.DataContract.Message
{
    [MessageContract]
    public class PermissionsStreamRequestMessage : ModelSessionTokenRequestMessage, IDisposable
    {
        [MessageHeader(Name = "IsCompressedStream", Namespace = "http://Autodesk.Revit.RevitServer.DataContract.Message")]
        public bool isCompressedStream { get; set; }

        [MessageBodyMember(Name = "Stream", Namespace = "http://Autodesk.Revit.RevitServer.DataContract.Message")]
        public Stream stream { get; set; }

        public PermissionsStreamRequestMessage()
        {
            //session token must be null
            this.SessionToken = null;
            this.isCompressedStream = false;

            // Stream.Null gives a new message an empty body instead of a null one.
            stream = Stream.Null;
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (stream != null)
                {
                    stream.Dispose();
                    // Clearing the reference makes a second Dispose call skip the stream.
                    stream = null;
                }
            }
        }
    }
}
