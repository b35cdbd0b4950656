using System.Runtime.Serialization;

namespace Autodesk.Revit.RS.Common.ClientServer.DataContract.Model
{
    /// <summary>
    /// Indicates an argument is invalid. Clients can catch the FaultException&lt;ArgumentFault&gt;.
    /// </summary>
    [DataContract(Name = "ArgumentFault", Namespace = "http://Autodesk.Revit.RevitServer.DataContract.Model")]
    public class ArgumentFault { }
}
