using System.Runtime.Serialization;

namespace Autodesk.Revit.RS.Common.ClientServer.DataContract.Model
{
    /// <summary>
    /// Indicates the format of permission is in the older format.
    /// </summary>
    [DataContract(Name = "PermissionsIsInOlderFormatFault", Namespace = "http://Autodesk.Revit.RevitServer.DataContract.Model")]
    public class PermissionsIsInOlderFormatFault { }
}
