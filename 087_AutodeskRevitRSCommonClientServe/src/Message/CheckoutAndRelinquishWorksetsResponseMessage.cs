using System.IO;
using System.ServiceModel;

namespace Autodesk.Revit.RS.Common.ClientServer.DataContract.Message
{
    /// <summary>
    /// Autodesk.Revit.RevitServer.DataContract.Message.CheckoutAndRelinguishWorksetsResponseMessage class.
    /// This class defines the update permissions worksets response message.
    /// </summary>
    [MessageContract(WrapperName = "CheckoutAndRelinquishWorksetsResponseMessage", WrapperNamespace = DataContract.Message.GlobalConstants.DataContractNamespace, IsWrapped = true)]
    public class CheckoutAndRelinquishWorksetsResponseMessage
    {
        /// <summary>
        /// Return or set PermissionsWorksetsUpdateData
        /// </summary>
        [MessageBodyMember(Namespace = DataContract.Message.GlobalConstants.DataContractNamespace, Order = 0)]
        public Stream PermissionsWorksetsUpdateData { get; set; }
    }
}
