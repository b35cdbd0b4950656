using System.Runtime.Serialization;

namespace Autodesk.Revit.RS.Common.ClientServer.DataContract.Model
{
    /// <summary>
    /// Indicates permission is obsolete. Clients can catch the FaultException&lt;PermissionsIsObsoletedFault&gt;.
    /// </summary>
    [DataContract(Name = "PermissionsIsObsoletedFault", Namespace = "http://Autodesk.Revit.RevitServer.DataContract.Model")]
    public class PermissionsIsObsoletedFault { }
}
