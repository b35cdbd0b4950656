/*
 * Describes the SOAP request that checks out and relinquishes worksets in one call. WCF wraps it
 * in an element named after the class. Every value added here travels as a header in the RS.Common
 * message namespace, next to whatever the ModelSessionTokenRequestMessage base supplies.
 */
using System.ServiceModel;
using Autodesk.Revit.RS.Common.ClientServer.DataContract.Model;
using Autodesk.Revit.RS.Common.ClientServer.DataContract.SessionToken;

namespace Autodesk.Revit.RS.Common.ClientServer.DataContract.Message
{
    /// <summary>
    /// Request to check out and relinquish worksets in a single call.
    /// </summary>
    [MessageContract(WrapperName = "CheckoutAndRelinquishWorksetsRequestMessage",
        WrapperNamespace = "http://Autodesk.Revit.RS.Common.ClientServer.DataContract.Message",
        IsWrapped = true)]
    public class CheckoutAndRelinquishWorksetsRequestMessage : ModelSessionTokenRequestMessage
    {
        [MessageHeader(Namespace = "http://Autodesk.Revit.RS.Common.ClientServer.DataContract.Message")]
        public ModelVersion LocalModelVersion { get; set; }

        [MessageHeader(Namespace = "http://Autodesk.Revit.RS.Common.ClientServer.DataContract.Message")]
        public PermissionsTransactionId BasePermTransactionId { get; set; }

        /// <summary>
        /// Carries the workset selection for both operations. The parameterless constructor leaves
        /// it null, so the sender must assign it before the call.
        /// </summary>
        [MessageHeader(Namespace = "http://Autodesk.Revit.RS.Common.ClientServer.DataContract.Message")]
        public CheckoutAndRelinquishWorksetsData WorksetsData { get; set; }

        public CheckoutAndRelinquishWorksetsRequestMessage()
        {
        }
    }
}
