using System.Runtime.Serialization;

namespace Autodesk.Revit.RS.Common.ClientServer.DataContract.Model
{
    /// <summary>
    /// Indicates model (family) fault. Clients can catch the FaultException&lt;ModelFault&gt;.
    /// </summary>
    [DataContract(Name = "ModelFault", Namespace = "http://Autodesk.Revit.RevitServer.DataContract.Model")]
    public class ModelFault { }
}
