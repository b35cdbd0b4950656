using System.Runtime.Serialization;

namespace Autodesk.Revit.RS.Common.ClientServer.DataContract.Model
{
    /// <summary>
    /// Indicates model is incompatible because it is an old version. Clients can catch the FaultException&lt;ModelIncompatibleOldVersionFault&gt;.
    /// </summary>
    [DataContract(Name = "ModelIncompatibleOldVersionFault", Namespace = "http://Autodesk.Revit.RevitServer.DataContract.Model")]
    public class ModelIncompatibleOldVersionFault { }
}
