/*
 * Describes the element checkout request. The element data is streamed as the message body, while
 * the transaction id, the local model version and the two flags travel as headers beside the base
 * session-token data.
 */
using System.IO;
using System.ServiceModel;
using Autodesk.Revit.RS.Common.ClientServer.DataContract.Model;
using Autodesk.Revit.RS.Common.ClientServer.DataContract.SessionToken;

namespace Autodesk.Revit.RS.Common.ClientServer.DataContract.Message
{
    /// <summary>
    /// Request to check out elements; the element data travels in the message body.
    /// </summary>
    [MessageContract(WrapperName = "CheckoutElementsRequestMessage",
        WrapperNamespace = "http://Autodesk.Revit.RS.Common.ClientServer.DataContract.Message",
        IsWrapped = true)]
    public class CheckoutElementsRequestMessage : ModelSessionTokenRequestMessage
    {
        [MessageHeader(Namespace = "http://Autodesk.Revit.RS.Common.ClientServer.DataContract.Message")]
        public PermissionsTransactionId BasePermTransactionId { get; set; }

        /// <summary>
        /// The stream is the only body member, as WCF streaming requires, so any further value must
        /// go in a header. Order 0 puts it first in the body.
        /// </summary>
        [MessageBodyMember(Namespace = "http://Autodesk.Revit.RS.Common.ClientServer.DataContract.Message", Order = 0)]
        public Stream ToCheckoutElementsData { get; set; }

        /// <summary>
        /// Both flags are false when the parameterless constructor is used and nothing is assigned.
        /// </summary>
        [MessageHeader(Namespace = "http://Autodesk.Revit.RS.Common.ClientServer.DataContract.Message")]
        public bool PreCheckout { get; set; }

        [MessageHeader(Namespace = "http://Autodesk.Revit.RS.Common.ClientServer.DataContract.Message")]
        public bool PlaceRequest { get; set; }

        [MessageHeader(Namespace = "http://Autodesk.Revit.RS.Common.ClientServer.DataContract.Message")]
        public ModelVersion LocalModelVersion { get; set; }

        public CheckoutElementsRequestMessage()
        {
        }
    }
}
