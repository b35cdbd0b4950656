using System.Runtime.Serialization;

namespace Autodesk.Revit.RS.Common.ClientServer.DataContract.Model
{
    /// <summary>
    /// Indicates permission transaction failed. Clients can catch the FaultException&lt;PermissionsTransactionFault&gt;.
    /// </summary>
    [DataContract(Name = "PermissionsTransactionFault", Namespace = "http://Autodesk.Revit.RevitServer.DataContract.Model")]
    public class PermissionsTransactionFault { }
}
