using System.Runtime.Serialization;

namespace Autodesk.Revit.RS.Common.ClientServer.DataContract.Model
{
    /// <summary>
    /// Indicates a path is invalid. Clients can catch the FaultException&lt;PathIsNotAFolderFault&gt;.
    /// </summary>
    [DataContract(Name = "PathIsNotAFolderFault", Namespace = "http://Autodesk.Revit.RevitServer.DataContract.Model")]
    public class PathIsNotAFolderFault { }
}
