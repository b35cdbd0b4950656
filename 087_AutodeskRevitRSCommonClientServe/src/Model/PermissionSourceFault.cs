using System.Runtime.Serialization;

namespace Autodesk.Revit.RS.Common.ClientServer.DataContract.Model
{
    /// <summary>
    /// Indicates a permission source fault occurred. Clients can catch the FaultException&lt;PermissionSourceFault&gt;.
    /// </summary>
    [DataContract(Name = "PermissionSourceFault", Namespace = "http://Autodesk.Revit.RevitServer.DataContract.Model")]
    public class PermissionSourceFault { }
}
