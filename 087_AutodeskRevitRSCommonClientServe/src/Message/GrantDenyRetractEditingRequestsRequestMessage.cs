/*
 * Wrapped request message contract that adds three headers to the session token fields of its
 * base: the caller's local model version, a base permissions transaction id, and the editing
 * request data itself. Every added property is a header, so the wrapped body carries no parts of
 * its own. The type only carries these values and checks none of them.
 */
using System.Runtime.Serialization;
using System.ServiceModel;

using Autodesk.Revit.RS.Common.ClientServer.DataContract.ModelAccess;


namespace Autodesk.Revit.RS.Common.ClientServer.DataContract.Message
{
    [MessageContract(WrapperName = "GrantDenyRetractEditingRequestsRequestMessage",
                     WrapperNamespace = "http://Autodesk.Revit.RS.Common.ClientServer.DataContract.Message",
                     IsWrapped = true)]
    public class GrantDenyRetractEditingRequestsRequestMessage : SessionToken.ModelSessionTokenRequestMessage
    {
        public GrantDenyRetractEditingRequestsRequestMessage() : base()
        {
        }

        [MessageHeader(Namespace = "http://Autodesk.Revit.RS.Common.ClientServer.DataContract.Message")]
        public Model.ModelVersion LocalModelVersion
        {
            get;
            set;
        }

        /// <summary>
        /// Travels together with LocalModelVersion, so the receiver gets both in the same message.
        /// </summary>
        [MessageHeader(Namespace = "http://Autodesk.Revit.RS.Common.ClientServer.DataContract.Message")]
        public Model.PermissionsTransactionId BasePermTransactionId
        {
            get;
            set;
        }

        [MessageHeader(Namespace = "http://Autodesk.Revit.RS.Common.ClientServer.DataContract.Message")]
        public Model.EditingRequestsData RequestsData
        {
            get;
            set;
        }
    }
}
