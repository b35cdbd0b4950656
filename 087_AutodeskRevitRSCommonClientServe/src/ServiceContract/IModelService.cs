using System.Collections;
using System.ServiceModel;
using Autodesk.Revit.RS.Common.ClientServer.DataContract.Authorization;
using Autodesk.Revit.RS.Common.ClientServer.DataContract.Locks;
using Autodesk.Revit.RS.Common.ClientServer.DataContract.Message;
using Autodesk.Revit.RS.Common.ClientServer.DataContract.Model;
using Autodesk.Revit.RS.Common.ClientServer.DataContract.SessionToken;

namespace Autodesk.Revit.RS.Common.ClientServer.ServiceContract.Model
{
    /// <summary>
    /// The model service of a central server: the operations that the command-line client calls.
    /// </summary>
    [ServiceContract(Namespace = "http://Autodesk.Revit.RevitServer.ServiceContract.Model")]
    public interface IModelService
    {
        [OperationContract]
        bool IsServiceAlive(ServiceSessionToken sessionToken);

        [OperationContract]
        [FaultContract(typeof(ArgumentFault))]
        bool IsValidServerModelPath(ServiceSessionToken sessionToken, string strModelPath);

        [OperationContract(Name = "ModelExistsByIdentity")]
        bool ModelExists(ServiceModelSessionToken sessionToken);

        [OperationContract(Name = "ModelExistsByPath")]
        [FaultContract(typeof(ArgumentFault))]
        bool ModelExists(ServiceSessionToken sessionToken, string strModelPath);

        [OperationContract]
        [FaultContract(typeof(ArgumentFault))]
        bool FolderExists(ServiceSessionToken sessionToken, string strFolderPath);

        [OperationContract]
        [FaultContract(typeof(ModelMissingFault))]
        [FaultContract(typeof(UnauthorizedResourceFault))]
        ModelIdentity IdentifyModel(ServiceSessionToken sessionToken, string strModelPath, bool bUsedForAccess);

        [OperationContract]
        [FaultContract(typeof(ModelMissingFault))]
        string LocateModel(ServiceModelSessionToken sessionToken);

        [OperationContract]
        [FaultContract(typeof(ModelMissingFault))]
        [FaultContract(typeof(AdminLockDBFault))]
        IsModelLockedByAdminResponseMessage IsModelLockedByAdmin(IsModelLockedByAdminRequestMessage request);

        [OperationContract]
        [FaultContract(typeof(ModelMissingFault))]
        [FaultContract(typeof(AdminLockBusyOnModelFault))]
        [FaultContract(typeof(DataLockBusyFault))]
        [FaultContract(typeof(DataLockContentionFault))]
        LockStatus LockData(ServiceModelSessionToken sessionToken, uint lockOptions, ModelVersion localModelVersion, out EpisodeGuid creationDate);

        [OperationContract]
        [FaultContract(typeof(DataLockContentionFault))]
        LockStatus UnlockData(ServiceModelSessionToken sessionToken);

        [OperationContract]
        bool IsDataLocked(ServiceModelSessionToken sessionToken);

        [OperationContract]
        [FaultContract(typeof(ModelMissingFault))]
        ValidationStatus GetListOfModelDataFilesWithoutLocking(ServiceModelSessionToken sessionToken, out ArrayList modelDataFiles);

        [OperationContract]
        [FaultContract(typeof(ModelMissingFault))]
        ReadDataResponseMessage DownloadFile(FileDownloadRequestMessage request);

        [OperationContract]
        int GetMaxModelPathLength(ServiceSessionToken sessionToken);

        [OperationContract]
        [FaultContract(typeof(ModelMissingFault))]
        DataFormatVersion ModelDataFormatVersion(ServiceModelSessionToken sessionToken);
    }
}
