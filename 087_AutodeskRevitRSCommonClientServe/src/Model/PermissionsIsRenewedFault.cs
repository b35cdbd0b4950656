using System.Runtime.Serialization;

namespace Autodesk.Revit.RS.Common.ClientServer.DataContract.Model
{
    /// <summary>
    /// Indicates permission is renewed. Clients can catch the FaultException&lt;PermissionsIsRenewedFault&gt;.
    /// </summary>
    [DataContract(Name = "PermissionsIsRenewedFault", Namespace = "http://Autodesk.Revit.RevitServer.DataContract.Model")]
    public class PermissionsIsRenewedFault { }
}
