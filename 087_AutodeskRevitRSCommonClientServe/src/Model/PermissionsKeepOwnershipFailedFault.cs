using System.Runtime.Serialization;

namespace Autodesk.Revit.RS.Common.ClientServer.DataContract.Model
{
    /// <summary>
    /// An exception indicating keep ownership of permission failed.
    /// </summary>
    [DataContract(Name = "PermissionsKeepOwnershipFailedFault", Namespace = "http://Autodesk.Revit.RevitServer.DataContract.Model")]
    public class PermissionsKeepOwnershipFailedFault { }
}
