using System.Runtime.Serialization;

namespace Autodesk.Revit.RS.Common.ClientServer.DataContract.Model
{
    /// <summary>
    /// Indicates model is incompatible after STC without save. Clients can catch the FaultException&lt;ModelIncompatibleSTCWithoutSaveFault&gt;.
    /// </summary>
    [DataContract(Name = "ModelIncompatibleSTCWithoutSaveFault", Namespace = "http://Autodesk.Revit.RevitServer.DataContract.Model")]
    public class ModelIncompatibleSTCWithoutSaveFault { }
}
