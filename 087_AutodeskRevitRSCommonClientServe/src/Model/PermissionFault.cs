using System.Runtime.Serialization;

namespace Autodesk.Revit.RS.Common.ClientServer.DataContract.Model
{
    /// <summary>
    /// Indicates permission requirements are not fulfilled. Clients can catch the FaultException&lt;PermissionFault&gt;.
    /// </summary>
    [DataContract(Name = "PermissionFault", Namespace = "http://Autodesk.Revit.RevitServer.DataContract.Model")]
    public class PermissionFault { }
}
