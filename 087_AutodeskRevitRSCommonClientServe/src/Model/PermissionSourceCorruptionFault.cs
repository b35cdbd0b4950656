using System.Runtime.Serialization;

namespace Autodesk.Revit.RS.Common.ClientServer.DataContract.Model
{
    /// <summary>
    /// Indicates permission source is not able to be loaded because It has been corrupted. Clients can catch the FaultException&lt;PermissionSourceCorruptionFault&gt;.
    /// </summary>
    [DataContract(Name = "PermissionSourceCorruptionFault", Namespace = "http://Autodesk.Revit.RevitServer.DataContract.Model")]
    public class PermissionSourceCorruptionFault { }
}
