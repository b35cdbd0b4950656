using System.Runtime.Serialization;

namespace Autodesk.Revit.RS.Common.ClientServer.DataContract.Model
{
    /// <summary>
    /// Indicates model is incompatible after a rollback. Clients can catch the FaultException&lt;ModelIncompatibleRollbackFault&gt;.
    /// </summary>
    [DataContract(Name = "ModelIncompatibleRollbackFault", Namespace = "http://Autodesk.Revit.RevitServer.DataContract.Model")]
    public class ModelIncompatibleRollbackFault { }
}
