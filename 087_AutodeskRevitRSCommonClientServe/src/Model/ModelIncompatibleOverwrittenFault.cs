using System.Runtime.Serialization;

namespace Autodesk.Revit.RS.Common.ClientServer.DataContract.Model
{
    /// <summary>
    /// Indicates model is incompatible because it was overwritten. Clients can catch the FaultException&lt;ModelIncompatibleOverwrittenFault&gt;.
    /// </summary>
    [DataContract(Name = "ModelIncompatibleOverwrittenFault", Namespace = "http://Autodesk.Revit.RevitServer.DataContract.Model")]
    public class ModelIncompatibleOverwrittenFault { }
}
