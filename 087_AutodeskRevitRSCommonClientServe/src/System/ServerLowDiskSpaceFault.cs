using System.Runtime.Serialization;

namespace Autodesk.Revit.RS.Common.ClientServer.DataContract.System
{
    /// <summary>
    /// Autodesk.Revit.RevitServer.DataContract.System.ServerLowDiskSpaceFault class.
    /// Service can throw this fault.
    /// </summary>
    [DataContract(Name = "ServerLowDiskSpaceFault", Namespace = DataContract.System.GlobalConstants.DataContractNamespace)]
    public class ServerLowDiskSpaceFault
    {}
}
