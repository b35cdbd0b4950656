using System.ServiceModel;
using Autodesk.Revit.RS.Common.ClientServer.DataContract.Local;
using Autodesk.Revit.RS.Common.ClientServer.DataContract.Message;
using Autodesk.Revit.RS.Common.ClientServer.DataContract.Model;
using Autodesk.Revit.RS.Common.ClientServer.DataContract.SessionToken;

namespace Autodesk.Revit.RS.Common.ClientServer.ServiceContract.Local
{
    /// <summary>
    /// The service of an accelerator: a local server that passes the client's calls on to its
    /// central server and keeps copies of the files it hands out.
    /// </summary>
    [ServiceContract(Namespace = "http://Autodesk.Revit.RevitServer.ServiceContract.Local")]
    public interface ILocalService
    {
        /// <summary>True when the accelerator and the central server behind it both answer.</summary>
        [OperationContract]
        [FaultContract(typeof(CentralServerCommunicationFault))]
        bool IsServiceAlive(ServiceSessionToken sessionToken, string strCentralServer);

        /// <summary>A file of a central model, fetched from the central server unless kept.</summary>
        [OperationContract]
        [FaultContract(typeof(ModelMissingFault))]
        [FaultContract(typeof(CentralServerCommunicationFault))]
        ReadDataResponseMessage DownloadFile(FileDownloadRequestMessage request);
    }
}
