using System.Runtime.Serialization;

namespace Autodesk.Revit.RS.Common.ClientServer.DataContract.Model
{
    /// <summary>
    /// Indicates model is corrupted. Clients can catch the FaultException&lt;ModelCorruptedFault&gt;.
    /// </summary>
    [DataContract(Name = "ModelCorruptedFault", Namespace = "http://Autodesk.Revit.RevitServer.DataContract.Model")]
    public class ModelCorruptedFault { }
}
