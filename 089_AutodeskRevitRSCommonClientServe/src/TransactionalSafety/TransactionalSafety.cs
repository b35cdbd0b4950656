/*
 * Lays out per-user staging folders under a model's storage path and moves a user's saved data
 * through them. A save first writes into Users_Temp\<user>\Data, CommitData moves those files into
 * the model's data folder, and CleanupDataFolder clears the staging folder. On its first pass, a
 * create-new-central save leaves a token file in the staging folder so that the second pass keeps
 * the staged data instead of clearing it. Another user can mark a staged save as aborted by
 * placing an abortedBy_<user>.saf flag there, which IsDataSaveAborted reads back. Most operations
 * do nothing unless ServerDebugMode reports transactional safety on.
 */
using System;
using System.IO;
using System.Linq;
using System.ServiceModel;

using Autodesk.Revit.RS.Common.ClientServer.DataContract;
using Autodesk.Revit.RS.Common.ClientServer.DataContract.Locks;
using Autodesk.Revit.RS.Common.ClientServer.DataContract.Model;
using Autodesk.Revit.RS.Common.ClientServer.DataContract.TransactionalSafety;
using Autodesk.Revit.RS.Common.ClientServer.DataContract.SessionToken;
using Autodesk.Revit.RS.Common.ClientServer.Helper;
using Autodesk.Revit.RS.Common.ClientServer.Helper.Utils;
using Autodesk.Revit.RS.Common.ClientServer.Helper.Logging;

namespace Autodesk.Revit.RS.Common.ClientServer.Helper.TransactionalSafety
{
    public static class TransactionalSafety
    {
        /// <summary>
        /// Resolved from the container on every access rather than cached.
        /// </summary>
        private static IModelPathUtils ModelPathUtils => Autodesk.Social.Core.InversionOfControl.CastleClassFactory.Instance.Resolve<IModelPathUtils>();


        /// <summary>
        /// A flag file is named prefix + user name + extension; for example, user u1 gives
        /// abortedBy_u1.saf.
        /// </summary>
        private const string sSaveAbortedFlagFilePrefix = "abortedBy_";
        private const string sSaveAbortedFlagFileExt = ".saf";

        public static string CreateNewCentralFirstPassTokenName()
        {
            return "CreateNewCentralFirstPass.txt";
        }

        public static string UserFolderStoragePath(string strModelPath, string strUserName)
        {
            string dataStoragePath = ModelPathUtils.GetModelStoragePathUsingModelPath(strModelPath);
            string userNameTempStoragePath = Path.Combine(dataStoragePath, "Users_Temp");
            string userFolderStoragePath = Path.Combine(userNameTempStoragePath, strUserName);

            return userFolderStoragePath;
        }

        public static string UserDataFolderStoragePath(string strModelPath, string strUserName)
        {
            string userDataStoragePath = Path.Combine(UserFolderStoragePath(strModelPath, strUserName), "Data");
            return userDataStoragePath;
        }

        /// <summary>
        /// Puts the permissions folder beside Data inside the same user folder.
        /// </summary>
        public static string UserPermissionsFolderStoragePath(string strModelPath, UserName strUserName)
        {
            string userPermissionStoragePath = Path.Combine(UserFolderStoragePath(strModelPath, (string)strUserName), SharedUtils.ModelPermissionsFolderName());
            return userPermissionStoragePath;
        }

        /// <summary>
        /// With transactional safety on and a session token that yields a non-empty user name,
        /// returns a path in the user's staging Data folder. Otherwise, or if building that path
        /// throws, it returns a path in the model's data folder. Null comes back for empty inputs
        /// or when the resolved path leaves the expected folder; for example, a file name of ..\x
        /// resolves outside Data and gives null.
        /// </summary>
        public static string GetPathForFileUploadOrDownload(string strModelPath, string strFileName, string strSessionTokenString)
        {
            if (String.IsNullOrEmpty(strModelPath) || String.IsNullOrEmpty(strFileName))
            {
                return null;
            }

            if (ServerDebugMode.IsTransactionalSafetyEnabled())
            {
                if (!String.IsNullOrEmpty(strSessionTokenString))
                {
                    string strUserName = ServiceSessionToken.UserNameFromContentString(strSessionTokenString);
                    if (!String.IsNullOrEmpty(strUserName))
                    {
                        try
                        {
                            string usersTempFolderPath = Path.Combine(ModelPathUtils.GetModelStoragePathUsingModelPath(strModelPath), "Users_Temp");
                            string userDataFolderPath = UserDataFolderStoragePath(strModelPath, strUserName);
                            string modelFilePath = Path.Combine(userDataFolderPath, strFileName);
                            // Both checks are needed. The first catches a user name such as ".."
                            // that would resolve outside Users_Temp; the second keeps the file
                            // name inside that user's Data folder. Failing either returns null,
                            // with no fallback to the model path.
                            if (!IsPathInsideFolder(usersTempFolderPath, userDataFolderPath) || !IsPathInsideFolder(userDataFolderPath, modelFilePath))
                            {
                                return null;
                            }
                            return modelFilePath;
                        }
                        catch (Exception)
                        {
                            // If for some reason the user path cannot be built, fall back to the unlocked model path.
                        }
                    }
                }
            }

            string modelDataFolderPath = ModelPathUtils.GetModelDataPathUsingModelPath(strModelPath);
            // The containment check below returns null for any file name that resolves outside the
            // data folder.
            string unlockedModelFilePath = modelDataFolderPath + "\\" + strFileName;
            if (!IsPathInsideFolder(modelDataFolderPath, unlockedModelFilePath))
            {
                return null;
            }
            return unlockedModelFilePath;
        }

        /// <summary>
        /// Both paths are normalized, and a separator is appended to the folder so that a sibling
        /// with a longer name does not match. For example, C:\m\Data does not contain C:\m\DataX\f,
        /// because the prefix compared is C:\m\Data\. A path equal to the folder itself gives
        /// false.
        /// </summary>
        private static bool IsPathInsideFolder(string strFolderPath, string strPath)
        {
            string fullFolderPath = Path.GetFullPath(strFolderPath).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            string fullPath = Path.GetFullPath(strPath);
            return fullPath.StartsWith(fullFolderPath, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Prepares the caller's staging Data folder for a save. On the second pass of a
        /// create-new-central save, when the token is present, it keeps the staged files and only
        /// deletes the token. Otherwise it clears or creates the folder, and on a first pass it
        /// then writes a new token. The token must be written after the clearing step, or that step
        /// would remove it.
        /// </summary>
        public static void CreateDataFolder(SaveRequestMessage message, string strModelPath)
        {
            if (!ServerDebugMode.IsTransactionalSafetyEnabled())
            {
                return;
            }

            UserName userName = new UserName(((ServiceSessionToken)(message.SessionToken)).UserName);
            string strTempDataSavePath = TransactionalSafety.UserDataFolderStoragePath(strModelPath, (string)userName);

            // If the call is for second pass - when call is for commitSave.
            if (!message.FirstPassForCreateNewCentral)
            {
                if (IsCommitForCreateNewCentralSecondPass(strModelPath, userName))
                {
                    DeleteNewCentralFirstPassToken(message, strTempDataSavePath);
                    return;
                }
            }

            //empty out any remains left from the last time (as a result of server crash, etc.)
            if (Directory.Exists(strTempDataSavePath))
                SharedUtils.dumpFolder(strTempDataSavePath, true);
            else
                Directory.CreateDirectory(strTempDataSavePath);

            if (message.FirstPassForCreateNewCentral)
            {
                CreateNewCentralFirstPassToken(message, strTempDataSavePath);
            }
        }

        /// <summary>
        /// The second pass is recognized only by the token file being present in the user's staging
        /// Data folder.
        /// </summary>
        public static bool IsCommitForCreateNewCentralSecondPass(string strModelPath, UserName userName)
        {
            string strTokenFileName = Path.Combine(UserDataFolderStoragePath(strModelPath, userName.asString()), CreateNewCentralFirstPassTokenName());
            //this is a second call to commit with CreateNewCentral flag set - do not re-create the folder
            return File.Exists(strTokenFileName);
        }

        public static void DeleteNewCentralFirstPassToken(SaveRequestMessage message, string strUserModelDataPath)
        {
            string strFileName = Path.Combine(strUserModelDataPath, CreateNewCentralFirstPassTokenName());
            if (File.Exists(strFileName))
                File.Delete(strFileName);
        }

        /// <summary>
        /// File.Create returns an open stream; the empty using block closes it at once so the token
        /// file is not left open.
        /// </summary>
        public static void CreateNewCentralFirstPassToken(SaveRequestMessage message, string strUserModelDataPath)
        {
            string strFileName = Path.Combine(strUserModelDataPath, CreateNewCentralFirstPassTokenName());
            using (File.Create(strFileName))
            {
            }
        }

        // Move files from temp folder to server folder.
        public static void CommitData(string strModelPath, UserName userName,
             VersionNumber version,
             bool firstPassForCreateNewCentral, string comment, out string[] listOfFiles)
        {
            // Stays null when transactional safety is off. Otherwise the caller receives the full
            // staging paths of the files, not their destination paths.
            listOfFiles = null;

            if (!ServerDebugMode.IsTransactionalSafetyEnabled())
            {
                return;
            }

            string strDataFolderPath = ModelPathUtils.GetModelDataPathUsingModelPath(strModelPath);
            string strTempDataSavePath = TransactionalSafety.UserDataFolderStoragePath(strModelPath, (string)userName);

            string strDestFile;

            LogUtils.LogMessage("Beginning to CommitData to location:" + strDataFolderPath);

            // Listed before the move so the caller gets the files being committed; once they are
            // moved, the staging folder no longer holds them.
            listOfFiles = Directory.GetFiles(strTempDataSavePath);

            // If the Folder exists
            if (Directory.Exists(strTempDataSavePath))
            {
                // Move all the files from Temp to DataFolder
                foreach (string filename in Directory.GetFiles(strTempDataSavePath))
                {
                    strDestFile = Path.Combine(strDataFolderPath, Path.GetFileName(filename));
                    // An existing file with the same name is deleted first because File.Move does
                    // not overwrite an existing destination.
                    if (File.Exists(strDestFile)) File.Delete(strDestFile);
                    File.Move(filename, strDestFile);
                }
            }

            LogUtils.LogMessage("Ending CommitData for location:" + strDataFolderPath);
        }

        public static void CleanupDataFolder(string strModelPath, UserName userName)
        {
            if (!ServerDebugMode.IsTransactionalSafetyEnabled())
            {
                return;
            }

            // Only the caller's own staging folder is cleared; the model's data folder is not
            // touched.
            string strTempDataSavePath = TransactionalSafety.UserDataFolderStoragePath(strModelPath, (string)userName);

            // Get rid of Temp Folder
            if (Directory.Exists(strTempDataSavePath))
            {
                SharedUtils.dumpFolder(strTempDataSavePath, false);
            }
        }

        /// <summary>
        /// Flags another user's staged save as aborted, with a file naming userName in that user's
        /// staging Data folder. That folder is created if missing so the flag can still be written.
        /// Does nothing unless both transactional safety and the high compatibility model lock are
        /// enabled.
        /// </summary>
        public static void AbortDataSave(string strModelPath, UserName userName, UserName userWhoseSaveToBeAborted)
        {
            if (!ServerDebugMode.IsTransactionalSafetyEnabled())
            {
                return;
            }

            if (!ServerDebugMode.IsHighCompatibilityModelLockEnabled())
            {
                return;
            }

            string strTempDataSavePath = TransactionalSafety.UserDataFolderStoragePath(strModelPath, (string)userWhoseSaveToBeAborted);
            if (!Directory.Exists(strTempDataSavePath))
            {
                Directory.CreateDirectory(strTempDataSavePath);
            }

            AddSaveAbortedFlag(strTempDataSavePath, userName);
        }

        /// <summary>
        /// A missing staging folder or no flag file means not aborted, and so does a UserName for
        /// which isNoOne() is true.
        /// </summary>
        public static bool IsDataSaveAborted(string strModelPath, UserName userName, out UserName userWhoAbortedMySave)
        {
            userWhoAbortedMySave = null;
            if (!ServerDebugMode.IsTransactionalSafetyEnabled())
            {
                return false;
            }

            if (!ServerDebugMode.IsHighCompatibilityModelLockEnabled())
            {
                return false;
            }

            string strTempDataSavePath = TransactionalSafety.UserDataFolderStoragePath(strModelPath, (string)userName);
            if (!Directory.Exists(strTempDataSavePath))
            {
                return false;
            }

            userWhoAbortedMySave = RetrieveSaveAbortedFlag(strTempDataSavePath);

            return (userWhoAbortedMySave != null && !userWhoAbortedMySave.isNoOne());
        }

        /// <summary>
        /// This method chooses the static name for the file and then proceeds to add the flag to the appropriate folder
        /// </summary>
        /// <param name="strDestFolderStoragePath">folder the flag file is created in</param>
        /// <param name="userAddingTheFlag"></param>
        public static void AddSaveAbortedFlag(string strDestFolderStoragePath, UserName userAddingTheFlag)
        {
            try
            {
                // It is OK to repeat the save_aborted flag add because overwriting the same file is the same as adding
                // new one. Last flag owner will be determined by the file remains when server tries to find who is the owner.
                string strSaveAbortedFile = string.Format("{0}{1}{2}", sSaveAbortedFlagFilePrefix, userAddingTheFlag.asString(), sSaveAbortedFlagFileExt);
                // File.Create overwrites an existing flag with the same name, so repeated aborts
                // by one user leave one file, while aborts by different users leave one file each.
                using (FileStream fs = File.Create(Path.Combine(strDestFolderStoragePath, strSaveAbortedFile))) 
                { 
                    fs.Close(); 
                }
            }
            catch (Exception) 
            {
                // The failure is only logged, so AbortDataSave returns normally even when no flag
                // was written.
                LogUtils.logComment("System error: aborting data/permissions save fails.");
            }
        }

        /// <summary>
        /// Scans only the top level of the folder and takes the user name from the first matching
        /// file. For example, abortedBy_u1.saf is 16 characters, so Substring(10, 16 - 10 - 4)
        /// gives "u1". Further matches are only logged. Returns null when no flag exists.
        /// </summary>
        public static UserName RetrieveSaveAbortedFlag(string strFolderStoragePath)
        {
            DirectoryInfo aDirInfo = new DirectoryInfo(strFolderStoragePath);
            FileInfo[] aFiles = aDirInfo.GetFiles(string.Format("{0}*{1}", sSaveAbortedFlagFilePrefix, sSaveAbortedFlagFileExt), SearchOption.TopDirectoryOnly);

            string strUserInternalName = null;
            foreach (FileInfo strFile in aFiles)
            {
                // Rechecks the extension because a search pattern with a three-character extension
                // can also match longer extensions such as .safx.
                if (strFile.Name.EndsWith(sSaveAbortedFlagFileExt))
                {
                    if (!String.IsNullOrEmpty(strUserInternalName))
                    {
                        LogUtils.logComment("Logic error: how could it happen that multiple users aborted the same data/permissions save?");
                    }
                    else
                    {
                        strUserInternalName = strFile.Name.Substring(sSaveAbortedFlagFilePrefix.Length, strFile.Name.Length - sSaveAbortedFlagFilePrefix.Length - sSaveAbortedFlagFileExt.Length);
                    }
                }
            }

            if (String.IsNullOrEmpty(strUserInternalName))
            {
                return null;
            }

            return new UserName(strUserInternalName);
        }
    }


}
