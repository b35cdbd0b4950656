using System.Runtime.Serialization;

namespace Autodesk.Revit.RS.Common.ClientServer.DataContract.Model
{
    /// <summary>
    /// Indicates a null reference occurred. Clients can catch the FaultException&lt;NullReferenceFault&gt;.
    /// </summary>
    [DataContract(Name = "NullReferenceFault", Namespace = "http://Autodesk.Revit.RevitServer.DataContract.Model")]
    public class NullReferenceFault { }
}
