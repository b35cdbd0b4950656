using System.IO; // For Stream
using System.Security.Permissions;
using System.ServiceModel; // For MessageContract
using Autodesk.Revit.RS.Common.ClientServer.DataContract.SessionToken;
using Autodesk.Revit.RS.Common.ClientServer.DataContract.Model;

namespace Autodesk.Revit.RS.Common.ClientServer.DataContract.Message
{
    /// <summary>
    /// For responding to a request to checkout workset containing elements.
    /// </summary>
    [MessageContract(
        WrapperName = "PermissionsUpdatesResponseMessage",
        WrapperNamespace = "http://Autodesk.Revit.RS.Common.ClientServer.DataContract.Message",
        IsWrapped = true)]
    public class PermissionsUpdatesResponseMessage
    {
        /// <summary>
        /// Stream containing worksets checked out.
        /// </summary>
        [MessageBodyMember(Order = 0, Namespace = "http://Autodesk.Revit.RS.Common.ClientServer.DataContract.Message")]
        public Stream PermissionsUpdatesData { get; set; }
    } // End class PermissionsUpdatesResponseMessage

    /// <summary>
    /// For responding to a request for checking out elements.
    /// </summary>
    [MessageContract(
        WrapperName = "CheckoutElementsResponseMessage",
        WrapperNamespace = "http://Autodesk.Revit.RS.Common.ClientServer.DataContract.Message",
        IsWrapped = true)]
    public class CheckoutElementsResponseMessage : PermissionsUpdatesResponseMessage
    {
        /// <summary>
        /// Whether at least one worset of selected elements were checked out.
        /// </summary>
        [MessageHeader(Namespace = "http://Autodesk.Revit.RS.Common.ClientServer.DataContract.Message")]
        public bool Checkedout { get; set; }
    }
    
}
