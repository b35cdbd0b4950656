using System.Runtime.Serialization;

namespace Autodesk.Revit.RS.Common.ClientServer.DataContract.Local
{
    /// <summary>
    /// Indicates a local fault occurred. Clients can catch the FaultException&lt;LocalFault&gt;.
    /// </summary>
    [DataContract(Name = "LocalFault", Namespace = "http://Autodesk.Revit.RevitServer.DataContract.Local")]
    public class LocalFault { }
}
