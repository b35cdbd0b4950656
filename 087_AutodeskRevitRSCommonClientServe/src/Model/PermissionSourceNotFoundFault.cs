using System.Runtime.Serialization;

namespace Autodesk.Revit.RS.Common.ClientServer.DataContract.Model
{
    /// <summary>
    /// Indicates permission source was not found on central. Clients can catch the FaultException&lt;PermissionSourceNotFoundFault&gt;.
    /// </summary>
    [DataContract(Name = "PermissionSourceNotFoundFault", Namespace = "http://Autodesk.Revit.RevitServer.DataContract.Model")]
    public class PermissionSourceNotFoundFault { }
}
