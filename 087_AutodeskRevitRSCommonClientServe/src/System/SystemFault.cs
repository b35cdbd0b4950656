using System.Runtime.Serialization;

namespace Autodesk.Revit.RS.Common.ClientServer.DataContract.System
{
    /// <summary>
    /// Autodesk.Revit.RevitServer.DataContract.System.SystemFault class.
    /// </summary>
    [DataContract(Name = "SystemFault", Namespace = DataContract.System.GlobalConstants.DataContractNamespace)]
    public class SystemFault
    {}
}
