using System;
using System.Collections;
using System.IO;
using Autodesk.Revit.RS.Common.ClientServer.DataContract.Locks;
using Autodesk.Revit.RS.Common.ClientServer.DataContract.Message;
using Autodesk.Revit.RS.Common.ClientServer.DataContract.Model;
using Autodesk.Revit.RS.Common.ClientServer.DataContract.SessionToken;
using Autodesk.Revit.RS.Common.ClientServer.Proxy;
using Autodesk.Revit.RS.Common.ClientServer.ServiceContract.Local;
using Autodesk.Revit.RS.Common.ClientServer.ServiceContract.Model;

namespace CommandServiceClient
{
    /// <summary>
    /// The calls to the model service of a host, or to the local service of an accelerator, over
    /// the buffered net.tcp binding; the file download goes over the basic HTTP binding, as Mono's
    /// buffered net.tcp reads no stream body above its string quota and streamed net.tcp does not
    /// work there.
    /// </summary>
    public static class DataStorageDataClientImplementation
    {
        private static IModelService Buffered(string hostNode)
        {
            return ProxyProvider.Instance.GetBufferedProxy<IModelService>(hostNode).Proxy;
        }

        public static bool DownloadFile(ServiceSessionToken token, String sourceFile, String destFile, String acceleratorNode, String hostNode, EpisodeGuid creationDate)
        {
            FileDownloadRequestMessage request = new FileDownloadRequestMessage(token, creationDate, sourceFile);
            ReadDataResponseMessage response = string.IsNullOrEmpty(acceleratorNode)
                ? ProxyProvider.Instance.GetBasicHttpProxy<IModelService>(hostNode).Proxy.DownloadFile(request)
                : ProxyProvider.Instance.GetBasicHttpProxy<ILocalService>(acceleratorNode).Proxy.DownloadFile(request);

            using (Stream source = response.Stream)
            using (FileStream dest = File.Create(destFile))
            {
                source.CopyTo(dest);
            }
            return true;
        }

        public static ValidationStatus GetListOfModelDataFilesWithoutLocking(ServiceModelSessionToken sessionToken, out ArrayList modelDataFiles, String hostNode)
        {
            return Buffered(hostNode).GetListOfModelDataFilesWithoutLocking(sessionToken, out modelDataFiles);
        }

        public static bool ModelExists(ServiceModelSessionToken sessionToken, String hostNode)
        {
            return Buffered(hostNode).ModelExists(sessionToken);
        }

        public static bool ModelExists(ServiceSessionToken sessionToken, String strModelPath, String hostNode)
        {
            return Buffered(hostNode).ModelExists(sessionToken, strModelPath);
        }

        public static bool FolderExists(ServiceSessionToken sessionToken, String strFolderPath, String hostNode)
        {
            return Buffered(hostNode).FolderExists(sessionToken, strFolderPath);
        }

        public static bool IsValidServerModelPath(ServiceSessionToken sessionToken, String strModelPath, String hostNode)
        {
            return Buffered(hostNode).IsValidServerModelPath(sessionToken, strModelPath);
        }

        public static ModelIdentity IdentifyModel(ServiceSessionToken sessionToken, String modelPath, Boolean bUsedForAccess, String hostNode)
        {
            return Buffered(hostNode).IdentifyModel(sessionToken, modelPath, bUsedForAccess);
        }

        public static String LocateModel(ServiceModelSessionToken sessionToken, String hostNode)
        {
            return Buffered(hostNode).LocateModel(sessionToken);
        }

        public static LockStatus LockData(ServiceModelSessionToken sessionToken, uint lockOptions, String hostNode, ModelVersion localModelVersion, out EpisodeGuid creationDate)
        {
            return Buffered(hostNode).LockData(sessionToken, lockOptions, localModelVersion, out creationDate);
        }

        public static LockStatus UnlockData(ServiceModelSessionToken sessionToken, String hostNode)
        {
            return Buffered(hostNode).UnlockData(sessionToken);
        }

        public static bool IsDataLocked(ServiceModelSessionToken sessionToken, String hostNode)
        {
            return Buffered(hostNode).IsDataLocked(sessionToken);
        }

        public static IsModelLockedByAdminResponseMessage IsModelLockedByAdmin(IsModelLockedByAdminRequestMessage request, string hostNode)
        {
            return Buffered(hostNode).IsModelLockedByAdmin(request);
        }

        public static bool IsServiceAlive(ServiceSessionToken sessionToken, String acceleratorNode, String hostNode)
        {
            return string.IsNullOrEmpty(acceleratorNode)
                ? Buffered(hostNode).IsServiceAlive(sessionToken)
                : ProxyProvider.Instance.GetBufferedProxy<ILocalService>(acceleratorNode).Proxy.IsServiceAlive(sessionToken, hostNode);
        }

        public static int GetMaxModelPathLength(ServiceSessionToken sessionToken, String hostNode)
        {
            return Buffered(hostNode).GetMaxModelPathLength(sessionToken);
        }

        public static DataFormatVersion ModelDataFormatVersion(ServiceModelSessionToken sessionToken, String hostNode)
        {
            return Buffered(hostNode).ModelDataFormatVersion(sessionToken);
        }
    }
}
