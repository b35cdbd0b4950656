using System.Runtime.Serialization;

namespace Autodesk.Revit.RS.Common.ClientServer.DataContract.Local
{
    /// <summary>
    /// Indicates a data sync issue occurred. Clients can catch the FaultException&lt;DataSyncFault&gt;.
    /// </summary>
    [DataContract(Name = "DataSyncFault", Namespace = "http://Autodesk.Revit.RevitServer.DataContract.Local")]
    public class DataSyncFault { }
}
