using System.Runtime.Serialization;

namespace Autodesk.Revit.RS.Common.ClientServer.DataContract.Model
{
    /// <summary>
    /// Indicates model is missing. Clients can catch the FaultException&lt;ModelMissingFault&gt;.
    /// </summary>
    [DataContract(Name = "ModelMissingFault", Namespace = "http://Autodesk.Revit.RevitServer.DataContract.Model")]
    public class ModelMissingFault { }
}
