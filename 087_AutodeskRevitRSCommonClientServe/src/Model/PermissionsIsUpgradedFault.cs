using System.Runtime.Serialization;

namespace Autodesk.Revit.RS.Common.ClientServer.DataContract.Model
{
    /// <summary>
    /// An exception indicating the permissions of the model are upgraded.
    /// </summary>
    [DataContract(Name = "PermissionsIsUpgradedFault", Namespace = "http://Autodesk.Revit.RevitServer.DataContract.Model")]
    public class PermissionsIsUpgradedFault
    {
    }
}
