using System.Runtime.Serialization;

namespace Autodesk.Revit.RS.Common.ClientServer.DataContract.Model
{
    /// <summary>
    /// Indicates a compatible new model is created even though the old model is corrupted, outdated or overwritten.
    /// Clients can catch the FaultException&lt;ModelHasNewVersionFault&gt;.
    /// </summary>
    [DataContract(Name = "ModelHasNewVersionFault", Namespace = "http://Autodesk.Revit.RevitServer.DataContract.Model")]
    public class ModelHasNewVersionFault { }
}
