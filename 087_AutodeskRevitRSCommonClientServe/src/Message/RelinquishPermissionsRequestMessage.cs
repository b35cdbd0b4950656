/*
 * Shapes the relinquish request for the wire. The wrapper element takes the class name, and each
 * value added here is a header in the RS.Common message namespace, next to what
 * ModelSessionTokenRequestMessage adds.
 */
using System.ServiceModel;
using Autodesk.Revit.RS.Common.ClientServer.DataContract.Model;
using Autodesk.Revit.RS.Common.ClientServer.DataContract.SessionToken;

namespace Autodesk.Revit.RS.Common.ClientServer.DataContract.Message
{
    /// <summary>
    /// Request to relinquish control over elements and worksets checked out to the requesting user.
    /// </summary>
    [MessageContract(WrapperName = "RelinquishPermissionsRequestMessage",
        WrapperNamespace = "http://Autodesk.Revit.RS.Common.ClientServer.DataContract.Message",
        IsWrapped = true)]
    public class RelinquishPermissionsRequestMessage : ModelSessionTokenRequestMessage
    {
        [MessageHeader(Namespace = "http://Autodesk.Revit.RS.Common.ClientServer.DataContract.Message")]
        public ModelVersion LocalModelVersion { get; set; }

        [MessageHeader(Namespace = "http://Autodesk.Revit.RS.Common.ClientServer.DataContract.Message")]
        public PermissionsTransactionId BasePermTransactionId { get; set; }

        /// <summary>
        /// Holds what is to be relinquished. The empty constructor leaves this and the other
        /// headers null, so the sender fills them before the call.
        /// </summary>
        [MessageHeader(Namespace = "http://Autodesk.Revit.RS.Common.ClientServer.DataContract.Message")]
        public RelinquishPermissionsOperationData RelinquishPermissionsData { get; set; }

        public RelinquishPermissionsRequestMessage()
        {
        }
    }
}
