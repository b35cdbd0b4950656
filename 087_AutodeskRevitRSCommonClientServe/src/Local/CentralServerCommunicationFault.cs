using System.Runtime.Serialization;

namespace Autodesk.Revit.RS.Common.ClientServer.DataContract.Local
{
    /// <summary>
    /// Indicates a communication issue with central server occurred. Clients can catch the FaultException&lt;CentralServerCommunicationFault&gt;.
    /// </summary>
    [DataContract(Name = "CentralServerCommunicationFault", Namespace = "http://Autodesk.Revit.RevitServer.DataContract.Local")]
    public class CentralServerCommunicationFault { }
}
