using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using Autodesk.Revit.RS.Common.ClientServer.Helper.Configuration;
using Autodesk.Revit.RS.Common.ClientServer.Helper.ModelStorage;
using Autodesk.Revit.RS.Common.ClientServer.Helper.Settings;
using Autodesk.Revit.RS.Common.ClientServer.DataContract.Model;
using Autodesk.Social.Core.InversionOfControl;
using Autodesk.Revit.RS.Common.ClientServer.Helper.Logging;

namespace Autodesk.Revit.RS.Common.ClientServer.Helper.Utils
{
    /// <summary>
    /// Implementation of IModelPathUtils
    /// </summary>
    public class ModelPathUtils : IModelPathUtils
    {
        #region Singleton
        private ISharedUtils m_sharedUtils = null;

        /// <summary>
        /// Shared Utils instance
        /// </summary>
        public virtual ISharedUtils SharedUtils
        {
            get
            {
                if (null == m_sharedUtils)
                {
                    // Resolved from the container on first access and kept for this instance's
                    // lifetime.
                    m_sharedUtils = CastleClassFactory.Instance.Resolve<ISharedUtils>();
                }

                return m_sharedUtils;
            }
        }

        /// <summary>
        /// Static, so every instance shares this cached value.
        /// </summary>
        private static string defaultStoragePath = string.Empty;

        // The singleton to use in runtime.
        private static volatile ModelPathUtils instance = null;
        private static object lockObj = new object();

        /// <summary>
        /// A Singleton instance, so the callers in both client and server could have the same instance.
        /// </summary>
        public static ModelPathUtils Instance
        {
            get
            {
                // Double-checked locking on a volatile field, so only one instance is ever
                // created.
                if (null == instance)
                {
                    lock (lockObj)
                    {
                        if (null == instance)
                        {
                            instance = new ModelPathUtils();
                        }
                    }
                }

                return instance;
            }
        }
        #endregion Singleton

        /// <summary>
        /// Gets or sets the DataStorageServiceSettings
        /// </summary>
        public virtual IDataStorageServiceSettings DataStorageServiceSettings { get; set; }

        /// <summary>
        /// Gets the default storage path.
        /// </summary>
        public string GetDefaultStoragePath()
        {
            // Only a non-blank value is cached, so a blank setting is read again on every call.
            // Several methods below call DataStorageServiceSettings.GetDefaultStoragePath()
            // directly instead. A changed setting therefore reaches them but not this cached
            // value.
            if (string.IsNullOrWhiteSpace(defaultStoragePath))
            {
                lock (defaultStoragePath)
                {
                    defaultStoragePath = DataStorageServiceSettings.GetDefaultStoragePath();
                }
            }

            return defaultStoragePath;
        }

        /// <summary>
        /// Get the folder storage path using the folder path.
        /// </summary>
        /// <param name="strFolderPath">The folder path.</param>
        /// <returns>The folder storage path.</returns>
        public string GetFolderStoragePathUsingFolderPath(string strFolderPath)
        {
            //The '\' should be trimmed at the end to keep the consistency of file database.
            return GetModelStoragePathUsingModelPath(strFolderPath).TrimEnd(Path.DirectorySeparatorChar);
        }

        /// <summary>
        /// Get the max model path length.
        /// </summary>
        /// <returns>The max length.</returns>
        public int GetMaxModelPathLength()
        {
            // Only the part the user controls is returned: folders, name and extension. With a
            // 30-character storage path, folders get 260 - (30 + 40 + 4 + 67) = 119, and the
            // result is 119 + 40 + 4 = 163.
            int defaultStoragePathLength, foldersLength, modelNameLength, modelExtensionLength, modelFilesLength;
            GetMaxPathLengths(out defaultStoragePathLength, out foldersLength, out modelNameLength, out modelExtensionLength, out modelFilesLength);
            return foldersLength + modelNameLength + modelExtensionLength;
        }

        /// <summary>
        /// Get the max length of several parts.
        /// </summary>
        /// <param name="defaultStoragePathLength">The default storage path length.</param>
        /// <param name="foldersLength">The folders length.</param>
        /// <param name="modelNameLength">The model name length.</param>
        /// <param name="modelExtensionLength">The model extension length.</param>
        /// <param name="modelFilesLength">The model files length.</param>
        public void GetMaxPathLengths(out int defaultStoragePathLength, out int foldersLength, out int modelNameLength, out int modelExtensionLength, out int modelFilesLength)
        {
            defaultStoragePathLength = GetDefaultStoragePath().Length;
            modelNameLength = 40;
            modelExtensionLength = ".rvt".Length;
            modelFilesLength = 67;   //Cannot not be less than 67. '\387f7df1-9d4c-4f19-9e0b-e9d0226dfe4e\Data\PartAtomDatas.bin'
            // Whatever is left of the 260-character total after the fixed budgets goes to folders.
            // The fixed budgets sum to 111, so a storage path longer than 149 characters makes
            // this negative.
            foldersLength = 260 - (defaultStoragePathLength + modelNameLength + modelExtensionLength + modelFilesLength);
        }

        /// <summary>
        /// Get the model data path using the model path.
        /// </summary>
        /// <param name="strModelPath">The model path.</param>
        /// <returns>The model data path.</returns>
        public string GetModelDataPathUsingModelPath(string strModelPath)
        {
            return GetModelDataPathUsingModelStoragePath(GetModelStoragePathUsingModelPath(strModelPath));
        }

        /// <summary>
        /// Get the model data path using the model storage path.
        /// </summary>
        /// <param name="strModelStoragePath">The model storage path.</param>
        /// <returns>The model data path.</returns>
        public string GetModelDataPathUsingModelStoragePath(string strModelStoragePath)
        {
            // A null or empty input is returned unchanged; anything else gets the "Data" folder
            // appended.
            if (!string.IsNullOrEmpty(strModelStoragePath))
            {
                return Path.Combine(strModelStoragePath, "Data");
            }

            return strModelStoragePath;
        }

        /// <summary>
        /// Get the model name and sub folder path from model data path.
        /// </summary>
        /// <param name="strModelPath">The model path.</param>
        /// <param name="strSubFolderPath">The sub folder path.</param>
        /// <returns>The model name.</returns>
        public string GetModelNameAndSubfolderPathFromModelDataPath(string strModelPath, out string strSubFolderPath)
        {
            strSubFolderPath = string.Empty;
            if (string.IsNullOrEmpty(strModelPath))
            {
                return string.Empty;
            }

            // Forward slashes are normalized first so the backslash searches below work.
            string strCorrectModelPath = strModelPath.Replace('/', '\\');

            int nDataFolderNameIndex = strCorrectModelPath.LastIndexOf('\\' + "Data");
            int nModelNameEnd = nDataFolderNameIndex - 1;
            int nModelNameStart = strCorrectModelPath.LastIndexOf('\\', nModelNameEnd, nModelNameEnd) + 1;
            // The model name is the segment just before the last "\Data". For
            // "C:\S\f1\f2\a.rvt\Data\x" this gives "a.rvt".
            int nModelNameLength = nModelNameEnd - nModelNameStart + 1;

            // The input must start with the default storage path. Only that path's length is used
            // here, not its text.
            string strDefaultStoragePath = GetDefaultStoragePath();
            int nDefaultStoragePathLen = strDefaultStoragePath.Length;
            int nSubStoragePathStart = -1;
            // This step accounts for whether the storage path already ends with a backslash, so
            // the sub path starts right after the separator.
            if (strDefaultStoragePath.LastIndexOf('\\') == nDefaultStoragePathLen - 1)
            {
                nSubStoragePathStart = nDefaultStoragePathLen;  //'\\' is already at the end of the default storage path.
            }
            else
            {
                nSubStoragePathStart = nDefaultStoragePathLen + 1;  //'\\' should be added.
            }
            // When the model folder sits directly in the storage root, the sub folder stays empty.
            // In the example above, the sub folder is "f1\f2".
            if (nSubStoragePathStart != nModelNameStart)
            {
                strSubFolderPath = strCorrectModelPath.Substring(nSubStoragePathStart, nModelNameStart - nSubStoragePathStart - 1);
            }

            return strCorrectModelPath.Substring(nModelNameStart, nModelNameLength);
        }

        /// <summary>
        /// Get the model path using the model name.
        /// </summary>
        /// <param name="strModelName">The model name.</param>
        /// <returns>The model path.</returns>
        public string GetModelPathUsingModelName(string strModelName)
        {
            string strModelPath = string.Empty;
            // An empty storage name falls back to the default storage path. The model name is then
            // appended after a separator.
            string strStorageName = SharedUtils.GetStorageNameUsingModelName(strModelName);
            if (string.IsNullOrEmpty(strStorageName))
            {
                strModelPath = DataStorageServiceSettings.GetDefaultStoragePath();
            }
            else
            {
                strModelPath = GetStoragePathUsingStorageName(strStorageName);
            }

            //If neither the model name nor the sub path are specified, the model will be uploaded to the roog of default path, but because of the sub path can be vary, the default path cannot be confirmed
            strModelPath = strModelPath + Path.DirectorySeparatorChar + strModelName;
            return strModelPath;
        }
        /// <summary>
        /// Get the model storage path using the model path
        /// </summary>
        /// <param name="strModelPath">Model path, e.g. folder1/folder2/a.rvt</param>
        /// <returns></returns>
        public string GetModelStoragePathUsingModelPath(string strModelPath)
        {
            string strBasicStoragePath = string.Empty;
            //Mapt the model path into the medel storage path
            string strCorrectModelPath = strModelPath.Replace('/', '\\');

            string strDefaultStoragePath = DataStorageServiceSettings.GetDefaultStoragePath();
            // Path.Combine returns the second argument alone when it is rooted, and ".." segments
            // can climb out of the root. The check below rejects both cases with an
            // ArgumentException. A null model path fails earlier, at Replace.
            strBasicStoragePath = Path.Combine(strDefaultStoragePath, strCorrectModelPath);

            if (!IsPathInsideFolder(strDefaultStoragePath, strBasicStoragePath))
            {
                throw new ArgumentException("The model path must stay inside the storage folder.", "strModelPath");
            }

            return strBasicStoragePath;
        }

        /// <summary>
        /// Checks whether a path resolves to the given folder or to a location below it.
        /// </summary>
        private static bool IsPathInsideFolder(string strFolderPath, string strPath)
        {
            // Both paths are made absolute, which resolves ".." and makes relative input relative
            // to the current directory. Trailing separators are trimmed and exactly one is added
            // back, so "C:\S" does not match "C:\S2". The comparison ignores case. A path equal to
            // the folder counts as inside. For example, folder "C:\S" with path "C:\S\..\T"
            // resolves to "C:\T\", which is outside.
            string strFullFolder = Path.GetFullPath(string.IsNullOrEmpty(strFolderPath) ? "." : strFolderPath)
                .TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            string strFullPath = Path.GetFullPath(string.IsNullOrEmpty(strPath) ? "." : strPath)
                .TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            return strFullPath.StartsWith(strFullFolder, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Get the storage path using the storage name
        /// </summary>
        /// <param name="strStorageName">storage name</param>
        /// <returns>The storage path</returns>
        public string GetStoragePathUsingStorageName(string strStorageName)
        {
            if (!string.IsNullOrEmpty(strStorageName))
            {
                foreach (DiskStorageElement diskStorageElement in DataStorageServiceSettings.GetDiskStorages())
                {
                    // Storage names are compared without regard to case, and the first match wins.
                    if (string.Compare(strStorageName, diskStorageElement.StorageName, true) == 0)
                    {
                        return diskStorageElement.StoragePath;
                    }
                }
            }

            //If the input is empty or null, or no storage matches, return an empty string.
            return string.Empty;
        }

        /// <summary>
        /// Parse the "concrutable" model name from document path.
        /// If a path is not matched, returns string.empty.
        /// </summary>
        /// <param name="modelDataFilePath">The path may overlap</param>
        public string GetModelNameFromModelDataFilePath(string modelDataFilePath)
        {
            string modelName = string.Empty;

            if (!string.IsNullOrEmpty(modelDataFilePath))
            {
                char[] splitter = { Path.DirectorySeparatorChar };
                string temp = modelDataFilePath.Trim().Replace(Path.AltDirectorySeparatorChar, Path.DirectorySeparatorChar);
                // Segments are scanned from the last one back, so the deepest segment with a
                // ".rvt" extension (any case) is returned. For "f\a.rvt\Data\x.bin" this is
                // "a.rvt".
                Array arrTemp = temp.Split(splitter, StringSplitOptions.RemoveEmptyEntries);

                Array.Reverse(arrTemp);

                //if doesnt match, return string.empty.
                foreach(string splitted in arrTemp)
                {
                    if (Path.GetExtension(splitted).Equals(".rvt", StringComparison.InvariantCultureIgnoreCase))
                    {
                        modelName = splitted;
                        break;
                    }
                }
            }

            return modelName;
        }

        /// <summary>
        /// Gets the model GUID from CacheDataFile Path.
        /// Client Cache Data File Path is as the following form:
        /// e.g.
        /// Default StoragePath =  c:\ProgramData\StorageRoot
        /// Location of the "Cache Data File":
        /// c:\ProgramData\StorageRoot\GUID0001\GUID0002\Data\Config\_lock_ModelLock.db
        /// Then, this would return GUID0001, as it is the first folder after the default storage path.
        /// </summary>
        /// <param name="modelCacheDataFilePath">Model Cached Data file</param>
        public string GetModelGUIDFromModelCacheDataFilePath(string modelCacheDataFilePath)
        {
            // The input must start with the default storage path, though only its length is
            // checked. Substring throws ArgumentOutOfRangeException when no backslash follows the
            // first folder.
            string strGUID = modelCacheDataFilePath.Remove(0, GetDefaultStoragePath().Length).TrimStart(new char[] { '\\' });
            string strModelGUID = strGUID.Substring(0, strGUID.IndexOf("\\"));
            return strModelGUID;
        }

        /// <summary>
        /// Get the model id file path using the model path.
        /// </summary>
        /// <param name="strModelPath">The model path.</param>
        /// <returns>The model id file path.</returns>
        public string GetModelIdentificationFilePathUsingModelPath(string strModelPath)
        {
            string strBasicStoragePath = GetModelStoragePathUsingModelPath(strModelPath);
            return GetModelIdentificationFilePathUsingModelStoragePath(strBasicStoragePath);
        }

        /// <summary>
        /// Get the model id file path using the model storage path.
        /// </summary>
        /// <param name="strModelStoragePath">The model storage path.</param>
        /// <returns>The model id file path.</returns>
        public string GetModelIdentificationFilePathUsingModelStoragePath(string strModelStoragePath)
        {
            // The identification file is always "Model.rvt", directly inside the model storage
            // folder.
            return Path.Combine(strModelStoragePath, "Model.rvt");
        }

        /// <summary>
        /// Get the model identity from relative stream path with model identity.
        /// </summary>
        /// <param name="strRelativeStreamPathWithModelIdentiy">The relative stream path with model Identity.</param>
        /// <returns>The model identity.</returns>
        public ModelIdentity GetModelIdentityFromRelativeStreamPathWithModelIdentity(string strRelativeStreamPathWithModelIdentiy)
        {
            // Only a backslash passes this check, because '/' is not normalized until the next
            // step.
            if (string.IsNullOrEmpty(strRelativeStreamPathWithModelIdentiy) ||
                strRelativeStreamPathWithModelIdentiy.IndexOf("\\") < 0)
            {
                return ModelIdentity.InvalidModelIdentity;
            }

            string strCorrectRelativeStreamPathWithModelIdentiy = strRelativeStreamPathWithModelIdentiy.Replace(Path.AltDirectorySeparatorChar, Path.DirectorySeparatorChar).Replace("\\\\", "\\");
            // The first segment must parse as a GUID. Any parse failure returns
            // InvalidModelIdentity instead of throwing.
            string strModelIdentity = strCorrectRelativeStreamPathWithModelIdentiy.Substring(0, strCorrectRelativeStreamPathWithModelIdentiy.IndexOf("\\"));
            try
            {
                return new ModelIdentity(new GUIDValue(new Guid(strModelIdentity)));
            }
            catch (Exception)
            {
                return ModelIdentity.InvalidModelIdentity;
            }
        }

        /// <summary>
        /// Get the model name from stream storage path with model identity
        /// </summary>
        /// <param name="strStreamStoragePathWithModelIdentity">The stream storage path with model identity.</param>
        /// <returns>The model path name.</returns>
        public string GetRelativeStreamPathWithModelIdentityFromStreamStoragePathWithModelIdentity(string strStreamStoragePathWithModelIdentity)
        {
            string strFileName = Path.GetFileName(strStreamStoragePathWithModelIdentity);
            string strDirectoryName = Path.GetDirectoryName(strStreamStoragePathWithModelIdentity);
            // The immediate parent folder (the category) is discarded and the folder above it is
            // kept. "C:\S\<guid>\Data\x.bin" gives "<guid>\x.bin". Fewer than two separators in
            // the directory part make Substring throw.
            int nStreamCategoryNameIndex = strDirectoryName.LastIndexOf("\\");
            strDirectoryName = strDirectoryName.Substring(0, nStreamCategoryNameIndex);

            int nGuidStringIndex = strDirectoryName.LastIndexOf("\\");
            strDirectoryName = strDirectoryName.Substring(nGuidStringIndex + 1);

            return Path.Combine(strDirectoryName, strFileName);
        }

        /// <summary>
        /// Get the stream storage path with model identity using the relative stream path with model identity.
        /// </summary>
        /// <param name="strRelativeStreamPathWithModelIdentiy">The relative stream path with model identity.</param>
        /// <returns>The stream storage path with model identity.</returns>
        public string GetStreamStoragePathWithModelIdentityFromRelativeStreamPathWithModelIdentity(string strRelativeStreamPathWithModelIdentiy)
        {
            if (string.IsNullOrEmpty(strRelativeStreamPathWithModelIdentiy))
            {
                return string.Empty;
            }

            // The identity's GUID text serves as the model path, so the stream resolves under the
            // storage root's GUID folder.
            string strCorrectRelativePath = GetModelIdentityFromRelativeStreamPathWithModelIdentity(strRelativeStreamPathWithModelIdentiy).IdentityGUID.GUID.ToString();
            string strFileName = Path.GetFileName(strRelativeStreamPathWithModelIdentiy);

            if (string.IsNullOrEmpty(strCorrectRelativePath) || string.IsNullOrEmpty(strFileName))
            {
                return string.Empty;
            }

            // The match is a case-sensitive substring test. Permission streams go to the
            // permissions folder beside Data, and all other streams go into Data.
            if (strFileName.Contains("ElementPermissions"))
            {
                return Path.Combine(Path.Combine(GetModelStoragePathUsingModelPath(strCorrectRelativePath), SharedUtils.GetModelPermissionsFolderName()), strFileName);
            }
            else
            {
                return Path.Combine(GetModelDataPathUsingModelPath(strCorrectRelativePath), strFileName);
            }
        }

        /// <summary>
        /// Get the model storage path using the model identity.
        /// </summary>
        /// <param name="modelIdentity">The model identity.</param>
        /// <returns>The model storage path.</returns>
        public string GetModelStoragePathUsingModelIdentity(ModelIdentity modelIdentity)
        {
            return Path.Combine(DataStorageServiceSettings.GetDefaultStoragePath(), modelIdentity.IdentityGUID.GUID.ToString());
        }

        /// <summary>
        /// Get the relative stream path with model identity using the model identity and stream file name.
        /// </summary>
        /// <param name="modelIdentity">The model identity.</param>
        /// <param name="fileName">The stream file name.</param>
        /// <returns>The model stream path.</returns>
        public string GetRelativeStreamPathWithModelIdentityFromModelIdentityAndStreamFileName(ModelIdentity modelIdentity, string fileName)
        {
            return Path.Combine(modelIdentity.IdentityGUID.GUID.ToString(), fileName);
        }

        /// <summary>
        /// Get the stream storage path using the relative stream path with model identity and model path.
        /// </summary>
        /// <param name="strRelativeStreamPathWithModelIdentiy">He relative stream path with model identity.</param>
        /// <param name="strModelPath">The model path.</param>
        /// <returns>The stream storage path.</returns>
        public string GetStreamStoragePathFromRelativeStreamPathWithModelIdentiyAndModelPath(string strRelativeStreamPathWithModelIdentiy, string strModelPath)
        {
            if (string.IsNullOrEmpty(strRelativeStreamPathWithModelIdentiy) || strRelativeStreamPathWithModelIdentiy.IndexOf("\\") < 0 ||
                string.IsNullOrEmpty(strModelPath))
            {
                return string.Empty;
            }

            string strCorrectRelativeStreamPathWithModelIdentiy = strRelativeStreamPathWithModelIdentiy.Replace(Path.AltDirectorySeparatorChar, Path.DirectorySeparatorChar).Replace("\\\\", "\\");
            // GetFileName takes the last segment, the stream file name, which is passed on as the
            // file name. The folder is chosen by strModelPath alone.
            string strModelIdentity = System.IO.Path.GetFileName(strCorrectRelativeStreamPathWithModelIdentiy);

            return GetStreamStoragePath(strModelPath, strModelIdentity);
        }

        /// <summary>
        /// Get the stream storage path using the model path and the file name.
        /// </summary>
        /// <param name="strModelPath">The model path.</param>
        /// <param name="strFileName">The stream file name.</param>
        /// <returns>The stream storage path.</returns>
        public string GetStreamStoragePath(string strModelPath, string strFileName)
        {
            if (string.IsNullOrEmpty(strModelPath) || string.IsNullOrEmpty(strFileName))
            {
                return string.Empty;
            }

            if (strFileName.Contains("ElementPermissions"))
            {
                return Path.Combine(Path.Combine(GetModelStoragePathUsingModelPath(strModelPath), SharedUtils.GetModelPermissionsFolderName()), strFileName);
            }
            else
            {
                return Path.Combine(GetModelDataPathUsingModelPath(strModelPath), strFileName);
            }
        }
        /// <summary>
        /// Gets list of cached models: model path and cached GUID.
        /// </summary>
        public bool GetListOfCachedModelDataFolders(out ArrayList cachedModelDataFolderList, string localCachePath)
        {
            // A missing cache folder gives an empty list and false. Any exception gives a null
            // list and false.
            cachedModelDataFolderList = null;
            try
            {
                cachedModelDataFolderList = new ArrayList();

                if (!Directory.Exists(localCachePath))
                    return false;

                char[] trimmer = { Path.DirectorySeparatorChar };
                //Scan all the directories recursively to get all the cache folders.
                List<string> listAllDirs = this.GetDirectoriesRecursively(localCachePath);
                foreach (string dir in listAllDirs)
                {
                    // Trailing separators are trimmed so the folder name is what gets tested as a
                    // GUID. Each GUID-named folder, at any depth, contributes its Data path.
                    string strTrimmedDir = dir.TrimEnd(trimmer);
                    if (IsCachedModelFolder(strTrimmedDir) && !cachedModelDataFolderList.Contains(strTrimmedDir))
                        cachedModelDataFolderList.Add(GetModelDataPathUsingModelStoragePath(strTrimmedDir));
                }
                return true;
            }
            catch (Exception)
            {
                cachedModelDataFolderList = null;
                return false;
            }
        }

        /// <summary>
        /// Returns the element stream name using the model stream type.
        /// </summary>
        /// <returns>The element stream name.</returns>
        public string GetElementStreamName()
        {
            ModelDataStreamIdentifier dataStreamIdentifier = new ModelDataStreamIdentifier(ModelDataStreamType.mdstElementStream);
            return dataStreamIdentifier.DataName;
        }

        /// <summary>
        /// Returns a list of subdirectories
        /// </summary>
        /// <param name="strDir">string, a root directory.</param>
        public List<string> GetDirectoriesRecursively(string strDir)
        {
            // Depth-first with an explicit stack, so deep trees cannot overflow the call stack.
            // The root itself is not included in the results.
            List<string> results = new List<string>();
            Stack<string> stk = new Stack<string>();
            stk.Push(strDir);

            while (stk.Count > 0)
            {
                string currentDir = stk.Pop();
                try
                {
                    results.AddRange(Directory.GetDirectories(currentDir));
                    foreach (string strDirectory in Directory.GetDirectories(currentDir))
                        stk.Push(strDirectory);
                }
                catch (Exception ex)
                {
                    // Any failure, such as denied access to one folder, is logged and rethrown,
                    // which aborts the whole scan.
                    LogUtils.LogMessage(ex);
                    throw;
                }
            }
            return results;
        }

        /// <summary>
        /// Returns true when the input directory is a cached model folder.
        /// It means this folder name is a model guid.
        /// </summary>
        /// <param name="strDir">string, the input folder</param>
        public bool IsCachedModelFolder(string strDir)
        {
            try
            {
                DirectoryInfo folder = new DirectoryInfo(strDir);
                string strGuid = folder.Name;
                // The Guid constructor accepts the standard formats with or without hyphens and
                // braces. Any other folder name throws and yields false.
                Guid guidTester = new System.Guid(strGuid);
            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Gets the string for model user visible name given its ModelLocation.
        /// </summary>
        /// <param name="modelLocation">The model location.</param>
        public string GetUserVisiblePathFromModelLocation(ModelLocation modelLocation)
        {
            return string.Format("{0}{1}{2}{3}", "RSN://", modelLocation.CentralServer,
                Path.AltDirectorySeparatorChar, modelLocation.RelativePath.Replace(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar));
        }

        /// <summary>
        /// Gets the model path from model lock db path.
        /// </summary>
        /// <param name="modelLockDBPath">The model lock db path.</param>
        public string GetModelPathFromModelLockDBPath(string modelLockDBPath)
        {
            return Path.GetDirectoryName(modelLockDBPath);
        }

        /// <summary>
        /// Get the model path using the model storage path
        /// </summary>
        public string GetModelPathFromModelStoragePath(string strModelStoragePath)
        {
            string strClonedModelStoragePath = String.Copy(strModelStoragePath);
            string strDefaultStoragePath = DataStorageServiceSettings.GetDefaultStoragePath();
            // A trailing backslash is removed and one character is added back for the separator.
            // Either "C:\S" or "C:\S\" with "C:\S\f\a.rvt" gives "f\a.rvt". The input must be
            // longer than the storage path, or Remove throws.
            if (strDefaultStoragePath.EndsWith("\\"))
                strDefaultStoragePath = strDefaultStoragePath.Substring(0, strDefaultStoragePath.Length - 1);
            int nStrDefaultStoragePathLength = strDefaultStoragePath.Length + 1;
            return strClonedModelStoragePath.Remove(0, nStrDefaultStoragePathLength);
        }

        /// <summary>
        /// Equivalent to System.IO.Path.GetDirectoryName(), but for relative model paths ("FolderPath").
        /// </summary>
		public string GetRelativeModelPathParentFolder(string relativeModelPath)
		{
			string relativeModelPathParentFolder = string.Empty;

			if (!string.IsNullOrEmpty(relativeModelPath))
			{
				// Trailing separators are ignored. " f1/f2/a.rvt " gives "f1\f2", "f1\f2\" gives
				// "f1", and a path with no separator gives "".
				string trimmedPath = relativeModelPath.Trim().Replace(Path.AltDirectorySeparatorChar, Path.DirectorySeparatorChar).TrimEnd(Path.DirectorySeparatorChar);
				int iLastIndexOfPathSeparator = trimmedPath.LastIndexOf(Path.DirectorySeparatorChar);
				if (iLastIndexOfPathSeparator != -1)
				{
					relativeModelPathParentFolder = trimmedPath.Substring(0, iLastIndexOfPathSeparator);
				}
			}

			return relativeModelPathParentFolder;
		}
    }
}
