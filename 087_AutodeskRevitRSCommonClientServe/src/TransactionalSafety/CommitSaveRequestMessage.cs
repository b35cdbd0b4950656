using Autodesk.Revit.RS.Common.ClientServer.DataContract.Model;
using System;
using System.ServiceModel;

namespace Autodesk.Revit.RS.Common.ClientServer.DataContract.TransactionalSafety
{
    /// <summary>
    /// This request message is sent to the client-server server to call the transaction safety Commit/Abort API on the central.
    /// </summary>
    [MessageContract]
    public class CommitSaveRequestMessage : SaveRequestMessage
    {
        /// <summary>
        /// Sent as a header alongside the inherited save headers; null is passed through as is.
        /// </summary>
        [MessageHeader(Namespace = "http://Autodesk.Revit.RevitServer.DataContract.TransactionalSafety", Name = "Comment")]
        public String Comment { get; set; }
    }
}
