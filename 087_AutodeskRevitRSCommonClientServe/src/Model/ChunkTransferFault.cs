using System.Runtime.Serialization;

namespace Autodesk.Revit.RS.Common.ClientServer.DataContract.Model
{
    /// <summary>
    /// Indicates a chunked transfer fault occurred. Clients can catch the FaultException&lt;ChunkTransferFault&gt;.
    /// </summary>
    [DataContract(Name = "ChunkTransferFault", Namespace = "http://Autodesk.Revit.RevitServer.DataContract.Model")]
    public class ChunkTransferFault { }
}
