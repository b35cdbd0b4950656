using System.Runtime.Serialization;

namespace Autodesk.Revit.RS.Common.ClientServer.DataContract.System
{
    /// <summary>
    /// Autodesk.Revit.RevitServer.DataContract.System.MissingRoleEnvironmentVariableFault class.
    /// Service can throw this fault.
    /// </summary>
    [DataContract(Name = "MissingRoleEnvironmentVariableFault", Namespace = DataContract.System.GlobalConstants.DataContractNamespace)]
    public class MissingRoleEnvironmentVariableFault
    {}
}
