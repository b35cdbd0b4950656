using System.Runtime.Serialization;

namespace Autodesk.Revit.RS.Common.ClientServer.DataContract.System
{
    /// <summary>
    /// Autodesk.Revit.RevitServer.DataContract.Model.ServiceFault class
    /// This is the general service fault.
    /// </summary>
    [DataContract(Name = "ServiceFault", Namespace = DataContract.Model.GlobalConstants.DataContractNamespace)]
    public class ServiceFault
    {}
}
