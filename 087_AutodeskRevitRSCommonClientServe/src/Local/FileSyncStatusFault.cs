using System.Runtime.Serialization;

namespace Autodesk.Revit.RS.Common.ClientServer.DataContract.Local
{
    /// <summary>
    /// Indicates a file sync status fault occurred. Clients can catch the FaultException&lt;FileSyncStatusFault&gt;.
    /// </summary>
    [DataContract(Name = "FileSyncStatusFault", Namespace = "http://Autodesk.Revit.RevitServer.DataContract.Local")]
    public class FileSyncStatusFault { }
}
