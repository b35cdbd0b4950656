using System.Runtime.Serialization;

namespace Autodesk.Revit.RS.Common.ClientServer.DataContract.Model
{
    /// <summary>
    /// An exception indicating the permissions of the model are reconstructed.
    /// </summary>
    [DataContract(Name = "PermissionsIsReconstructedFault", Namespace = "http://Autodesk.Revit.RevitServer.DataContract.Model")]
    public class PermissionsIsReconstructedFault { }
}
