// Stand-in for the model server's model service and an accelerator's local service: the
// operations that the command-line client calls, answered from a ModelStore.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.ServiceModel;
using Autodesk.Revit.RS.Common.ClientServer.DataContract.Local;
using Autodesk.Revit.RS.Common.ClientServer.DataContract.Locks;
using Autodesk.Revit.RS.Common.ClientServer.DataContract.Message;
using Autodesk.Revit.RS.Common.ClientServer.DataContract.Model;
using Autodesk.Revit.RS.Common.ClientServer.DataContract.SessionToken;
using Autodesk.Revit.RS.Common.ClientServer.Helper;
using Autodesk.Revit.RS.Common.ClientServer.Proxy;
using Autodesk.Revit.RS.Common.ClientServer.ServiceContract.Local;
using Autodesk.Revit.RS.Common.ClientServer.ServiceContract.Model;
using Autodesk.Social.Services.Files.ServiceContracts.Client.Internals;

namespace ModelServerStandIn
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple, IncludeExceptionDetailInFaults = true)]
    public class ModelService : IModelService
    {
        private readonly ModelStore mStore;

        // Per model folder: the operations holding a lock, and whether one of them writes.
        private readonly Dictionary<string, Dictionary<string, bool>> mLocks = new Dictionary<string, Dictionary<string, bool>>();

        public ModelService(ModelStore store)
        {
            mStore = store;
        }

        private static FaultException<ModelMissingFault> Missing(string what)
        {
            return new FaultException<ModelMissingFault>(new ModelMissingFault(), "Model not found: " + what);
        }

        /// <summary>The token's model folder; null when the token names no model or the model is missing.</summary>
        private string FindFolder(ServiceModelSessionToken token)
        {
            return token.ModelIdentity == null ? null : mStore.FindModel(token.ModelIdentity);
        }

        private string ModelFolder(ServiceModelSessionToken token)
        {
            string folder = FindFolder(token);
            if (folder == null)
            {
                throw Missing(Convert.ToString(token.ModelIdentity));
            }
            return folder;
        }

        public bool IsServiceAlive(ServiceSessionToken sessionToken)
        {
            return Directory.Exists(mStore.RootFolder);
        }

        public bool IsValidServerModelPath(ServiceSessionToken sessionToken, string strModelPath)
        {
            return !string.IsNullOrWhiteSpace(strModelPath)
                && strModelPath.Length <= SharedConstants.MAX_PATH
                && strModelPath.EndsWith(SharedConstants.gstrCentralFolderRvtExt, StringComparison.OrdinalIgnoreCase)
                && strModelPath.IndexOfAny(Path.GetInvalidPathChars()) < 0
                && mStore.FolderOf(strModelPath) != null;
        }

        public bool ModelExists(ServiceModelSessionToken sessionToken)
        {
            return FindFolder(sessionToken) != null;
        }

        public bool ModelExists(ServiceSessionToken sessionToken, string strModelPath)
        {
            return mStore.IsModelFolder(mStore.FolderOf(strModelPath));
        }

        public bool FolderExists(ServiceSessionToken sessionToken, string strFolderPath)
        {
            string folder = mStore.FolderOf(strFolderPath);
            return folder != null && Directory.Exists(folder) && !mStore.IsModelFolder(folder);
        }

        public ModelIdentity IdentifyModel(ServiceSessionToken sessionToken, string strModelPath, bool bUsedForAccess)
        {
            string folder = mStore.FolderOf(strModelPath);
            if (!mStore.IsModelFolder(folder))
            {
                throw Missing(strModelPath);
            }
            return mStore.IdentityOf(folder);
        }

        public string LocateModel(ServiceModelSessionToken sessionToken)
        {
            return mStore.ServerPathOf(ModelFolder(sessionToken));
        }

        public IsModelLockedByAdminResponseMessage IsModelLockedByAdmin(IsModelLockedByAdminRequestMessage request)
        {
            bool? readOnly = mStore.AdminLockOf(ModelFolder(request.SessionToken));
            return new IsModelLockedByAdminResponseMessage { bModelLockedByAdmin = readOnly.HasValue, bLockedForReadOnly = readOnly == true };
        }

        /// <summary>
        /// Read locks share a model; a write lock needs it to itself.
        /// </summary>
        public LockStatus LockData(ServiceModelSessionToken sessionToken, uint lockOptions, ModelVersion localModelVersion, out EpisodeGuid creationDate)
        {
            string folder = ModelFolder(sessionToken);
            bool write = (lockOptions & (uint)ModelLockOption.LockWrite) != 0;
            lock (mLocks)
            {
                Dictionary<string, bool> holders;
                if (!mLocks.TryGetValue(folder, out holders))
                {
                    mLocks[folder] = holders = new Dictionary<string, bool>();
                }
                if (holders.Keys.Any(op => op != sessionToken.OperationGUID) && (write || holders.Values.Any(w => w)))
                {
                    throw new FaultException<DataLockBusyFault>(new DataLockBusyFault(), "The model is locked by another operation.");
                }
                holders[sessionToken.OperationGUID] = write;
            }
            creationDate = new EpisodeGuid(new GUIDValue(mStore.EpisodeOf(folder)));
            return LockStatus.Locked;
        }

        public LockStatus UnlockData(ServiceModelSessionToken sessionToken)
        {
            string folder = ModelFolder(sessionToken);
            lock (mLocks)
            {
                Dictionary<string, bool> holders;
                return mLocks.TryGetValue(folder, out holders) && holders.Remove(sessionToken.OperationGUID) ? LockStatus.Unlocked : LockStatus.WasNotLocked;
            }
        }

        public bool IsDataLocked(ServiceModelSessionToken sessionToken)
        {
            string folder = ModelFolder(sessionToken);
            lock (mLocks)
            {
                Dictionary<string, bool> holders;
                return mLocks.TryGetValue(folder, out holders) && holders.Count > 0;
            }
        }

        public ValidationStatus GetListOfModelDataFilesWithoutLocking(ServiceModelSessionToken sessionToken, out ArrayList modelDataFiles)
        {
            string folder = FindFolder(sessionToken);
            modelDataFiles = new ArrayList();
            if (folder == null)
            {
                return ValidationStatus.ModelDoesNotExist;
            }
            modelDataFiles.AddRange(mStore.DataFileNames(folder));
            return ValidationStatus.Success;
        }

        /// <summary>
        /// The file id is "&lt;model guid&gt;\&lt;data file name&gt;".
        /// </summary>
        public ReadDataResponseMessage DownloadFile(FileDownloadRequestMessage request)
        {
            ModelIdentity identity = request.extractModelIdentity();
            string folder = identity.isValid() ? mStore.FindModel(identity) : null;
            string fileName = request.FileId.Substring(request.FileId.LastIndexOf('\\') + 1);
            string path = folder == null ? null : mStore.DataFilePath(folder, fileName);
            if (path == null)
            {
                throw Missing(request.FileId);
            }

            byte[] content = File.ReadAllBytes(path);
            var response = new ReadDataResponseMessage(new FileDownloadMessageStream(null, request.FileId, content.Length, new MemoryStream(content)));
            response.ModelDataResourceFileName = fileName;
            return response;
        }

        public int GetMaxModelPathLength(ServiceSessionToken sessionToken)
        {
            return SharedConstants.MAX_PATH;
        }

        public DataFormatVersion ModelDataFormatVersion(ServiceModelSessionToken sessionToken)
        {
            return mStore.DataFormatOf(ModelFolder(sessionToken));
        }
    }

    /// <summary>
    /// An accelerator in front of a central server: it passes the calls on through the client
    /// proxies.
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple, IncludeExceptionDetailInFaults = true)]
    public class LocalService : ILocalService
    {
        private readonly string mCentralServer;

        public LocalService(string centralServer)
        {
            mCentralServer = centralServer;
        }

        private static FaultException<CentralServerCommunicationFault> CentralFault(Exception e)
        {
            return new FaultException<CentralServerCommunicationFault>(new CentralServerCommunicationFault(), typeof(CentralServerCommunicationFault) + ": " + e.Message);
        }

        public bool IsServiceAlive(ServiceSessionToken sessionToken, string strCentralServer)
        {
            try
            {
                using (var proxy = ProxyProvider.Instance.GetBufferedProxy<IModelService>(strCentralServer, false))
                {
                    return proxy.Proxy.IsServiceAlive(sessionToken);
                }
            }
            catch (CommunicationException e) when (!(e is FaultException))
            {
                throw CentralFault(e);
            }
            catch (TimeoutException e)
            {
                throw CentralFault(e);
            }
        }

        public ReadDataResponseMessage DownloadFile(FileDownloadRequestMessage request)
        {
            try
            {
                using (var proxy = ProxyProvider.Instance.GetBasicHttpProxy<IModelService>(mCentralServer, false))
                {
                    ReadDataResponseMessage central = proxy.Proxy.DownloadFile(request);
                    var content = new MemoryStream();
                    central.Stream.CopyTo(content);
                    content.Position = 0;
                    return new ReadDataResponseMessage(new FileDownloadMessageStream(central.Attributes, central.FileId, content.Length, content));
                }
            }
            catch (FaultException<ModelMissingFault> e)
            {
                throw new FaultException<ModelMissingFault>(e.Detail, e.Message);
            }
            catch (CommunicationException e) when (!(e is FaultException))
            {
                throw CentralFault(e);
            }
            catch (TimeoutException e)
            {
                throw CentralFault(e);
            }
        }
    }
}
