using System.Runtime.Serialization;

namespace Autodesk.Revit.RS.Common.ClientServer.DataContract.Model
{
    /// <summary>
    /// Indicates the format of permission is in the future format.
    /// </summary>
    [DataContract(Name = "PermissionsIsInFutureFormatFault", Namespace = "http://Autodesk.Revit.RevitServer.DataContract.Model")]
    public class PermissionsIsInFutureFormatFault { }
}
