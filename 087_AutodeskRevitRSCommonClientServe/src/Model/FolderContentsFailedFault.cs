using System.Runtime.Serialization;

namespace Autodesk.Revit.RS.Common.ClientServer.DataContract.Model
{
    /// <summary>
    /// Indicates folder was removed or not accessible. Clients can catch the FaultException&lt;FolderContentsFailedFault&gt;.
    /// </summary>
    [DataContract(Name = "FolderContentsFailedFault", Namespace = "http://Autodesk.Revit.RevitServer.DataContract.Model")]
    public class FolderContentsFailedFault { }
}
