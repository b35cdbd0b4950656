using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using Autodesk.Revit.RS.Common.ClientServer.DataContract.Locks;
using Autodesk.Revit.RS.Common.ClientServer.DataContract.Model;
using Autodesk.Revit.RS.Common.ClientServer.DataContract.SessionToken;
using Autodesk.Revit.RS.Common.ClientServer.Helper;
using Autodesk.Revit.RS.Common.ClientServer.Helper.ModelStorage;
using CommandServiceClient.Exceptions;

namespace CommandServiceClient
{
    /// <summary>
    /// What the command-line tool does with the server.
    /// </summary>
    public static class DataStorageToolClient
    {
        /// <summary>
        /// Makes a model file from a central model: downloads the model's data files (through the
        /// accelerator when one is given) and packs them into a structured-storage file at the
        /// destination. With bLockModel the model is read-locked while its files are fetched.
        /// </summary>
        public static bool CreateRvtFileFromCentralModel(string strSourcePath, string strDestinationPath, string strAccelerator, string strHost,
                                                         string strUserName, string strSSOUserName, bool bLockModel, bool bOverwrite)
        {
            if (string.IsNullOrEmpty(strHost))
            {
                throw new ServerNotSpecifiedException();
            }
            if (File.Exists(strDestinationPath) && !bOverwrite)
            {
                throw new DestinationPathExistsException(strDestinationPath);
            }

            string operation = Guid.NewGuid().ToString();
            ServiceSessionToken token = new ServiceSessionToken(strUserName, strSSOUserName, Environment.MachineName, operation);
            if (!DataStorageDataClient.IsServiceAlive(token, strAccelerator, strHost))
            {
                throw new ServerCommunicationException(strHost, null);
            }
            if (!DataStorageDataClient.ModelExists(token, strSourcePath, strHost))
            {
                throw new ServerModelMissingException();
            }

            ModelIdentity identity = DataStorageDataClient.IdentifyModel(token, strSourcePath, true, strHost);
            ServiceModelSessionToken modelToken = new ServiceModelSessionToken(identity, strUserName, strSSOUserName, Environment.MachineName, operation);

            bool lockedForReadOnly;
            if (DataStorageDataClient.IsModelLockedByAdmin(modelToken, strHost, out lockedForReadOnly) && !lockedForReadOnly)
            {
                throw new ServerAdminLockBusyException(strSourcePath, ServerAdminLockBusyException.ExceptionType.BusyOnModel);
            }

            EpisodeGuid creationDate = null;
            if (bLockModel && DataStorageDataClient.LockData(modelToken, (uint)ModelLockOption.LockRead, null, out creationDate, strHost) != LockStatus.Locked)
            {
                throw new ServerModelLockBusyException(strSourcePath);
            }

            string tempFolder = Path.Combine(Path.GetTempPath(), operation);
            try
            {
                ArrayList modelDataFiles;
                if (DataStorageDataClient.GetListOfModelDataFilesWithoutLocking(modelToken, out modelDataFiles, strHost) != ValidationStatus.Success)
                {
                    throw new ServerModelMissingException();
                }
                DataFormatVersion dataFormatVersion = DataStorageDataClient.ModelDataFormatVersion(modelToken, strHost);

                Directory.CreateDirectory(tempFolder);
                var nonElementFiles = new Dictionary<string, string>();
                var elementFiles = new Dictionary<int, string>();
                foreach (string fileName in modelDataFiles)
                {
                    string localFile = Path.Combine(tempFolder, fileName);
                    string fileId = identity.IdentityGUID.GUID + "\\" + fileName;
                    if (!DataStorageDataClient.DownloadFile(token, fileId, localFile, strAccelerator, strHost, creationDate))
                    {
                        return false;
                    }

                    int elementId;
                    if (Path.GetExtension(fileName) == SharedConstants.ElementStreamFileExtension && int.TryParse(Path.GetFileNameWithoutExtension(fileName), out elementId))
                    {
                        elementFiles[elementId] = localFile;
                    }
                    else
                    {
                        nonElementFiles[fileName] = localFile;
                    }
                }

                string tempRvt = Path.Combine(tempFolder, Guid.NewGuid() + SharedConstants.gstrCentralFolderRvtExt);
                if (!RvtFile.GenerateRvtFileFromModelFolder(nonElementFiles, elementFiles, dataFormatVersion, tempRvt))
                {
                    return false;
                }

                string destinationFolder = Path.GetDirectoryName(Path.GetFullPath(strDestinationPath));
                Directory.CreateDirectory(destinationFolder);
                File.Copy(tempRvt, strDestinationPath, bOverwrite);
                return true;
            }
            finally
            {
                if (bLockModel)
                {
                    DataStorageDataClient.UnlockData(modelToken, strHost);
                }
                if (Directory.Exists(tempFolder))
                {
                    Directory.Delete(tempFolder, true);
                }
            }
        }
    }

    /// <summary>
    /// Which servers a client talks to.
    /// </summary>
    public static class ServerInfo
    {
        /// <summary>
        /// The accelerator to use for the host: the given one when it answers for the host,
        /// otherwise none (the host is then called directly).
        /// </summary>
        public static string CurrentRevitServerAccelerator(string strAccelerator, string strHost)
        {
            if (string.IsNullOrEmpty(strAccelerator))
            {
                return string.Empty;
            }

            try
            {
                ServiceSessionToken token = new ServiceSessionToken(Environment.UserName, string.Empty, Environment.MachineName, Guid.NewGuid().ToString());
                if (DataStorageDataClientImplementation.IsServiceAlive(token, strAccelerator, strHost))
                {
                    return strAccelerator;
                }
            }
            catch (Exception ex)
            {
                DataStorageClientUtils.LogMessage("Accelerator " + strAccelerator + " is not used: " + ex.Message);
            }
            return string.Empty;
        }
    }
}
