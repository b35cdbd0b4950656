using System;
using System.IO;
using Autodesk.Revit.RS.Common.ClientServer.Helper.Exceptions;


namespace Autodesk.Revit.RS.Common.ClientServer.Helper.Utils
{
    /// <summary>
    /// Builds the folder paths of a model, its permissions and its mirrored permissions, all under
    /// the default storage root.
    /// </summary>
    public class PermissionPathUtils : IPermissionPathUtils
    {
        public virtual ISharedUtils SharedUtils {get; set;}

        public virtual Settings.IDataStorageServiceSettings DataStorageServiceSettings { get; set; }

        /// <summary>
        /// Gets the Rs model permissions path using model path.
        /// </summary>
        /// <param name="strModelPath">The model path.</param>
        /// <returns>The model permissions path.</returns>
        public string GetModelPermissionsPathUsingModelPath(string strModelPath)
        {
            return GetModelPermissionsPathUsingModelStoragePath(GetModelStoragePathUsingModelPath(strModelPath));
        }

        /// <summary>
        /// Gets the mirrored permissions path using model path.
        /// </summary>
        /// <param name="strModelPath">The model path.</param>
        /// <returns>The model permissions path.</returns>
        public string GetModelMirroredPermissionsPathUsingModelPath(string strModelPath)
        {
            return GetModelMirroredPermissionsPathUsingModelStoragePath(GetModelStoragePathUsingModelPath(strModelPath));
        }

        /// <summary>
        /// Get the Rs model permissions path using the model storage path.
        /// </summary>
        /// <param name="strModelStoragePath">The Rs model storage path.</param>
        /// <returns>The Rs model permissions path.</returns>
        public string GetModelPermissionsPathUsingModelStoragePath(string strModelStoragePath)
        {
            // A null or empty storage path is returned unchanged rather than combined, so callers
            // must check for it.
            if (!string.IsNullOrEmpty(strModelStoragePath))
            {
                return Path.Combine(strModelStoragePath, SharedUtils.GetModelPermissionsFolderName());
            }

            return strModelStoragePath;
        }

        /// <summary>
        /// Get the mirrored permissions path using the model storage path.
        /// </summary>
        /// <param name="strModelStoragePath">The Rs model storage path.</param>
        /// <returns>The mirrored permissions path.</returns>
        public string GetModelMirroredPermissionsPathUsingModelStoragePath(string strModelStoragePath)
        {
            if (!string.IsNullOrEmpty(strModelStoragePath))
            {
                return Path.Combine(strModelStoragePath, "MirroredPermissions");
            }

            return strModelStoragePath;
        }

        /// <summary>
        /// Gets the Rs model storage path using model path.
        /// </summary>
        /// <param name="strModelPath">The model path.</param>
        /// <returns>The Rs model storage path.</returns>
        public string GetModelStoragePathUsingModelPath(string strModelPath)
        {
            string strModelStoragePath = string.Empty;
            // Model paths use forward slashes, and they are turned into Windows separators before
            // being joined to the storage root.
            string strRelativeModelPath = strModelPath.Replace('/', '\\'); // Replace Virtual Forward Slash with Windows Backslah.

            string strStorageRoot = DataStorageServiceSettings.GetDefaultStoragePath();
            // If the relative path is rooted, Path.Combine returns it alone and ignores the root,
            // which the containment check below then rejects.
            strModelStoragePath = Path.Combine(strStorageRoot, strRelativeModelPath);

            // Rejects paths that leave the storage root, such as "..\\other" or an absolute path
            // on another drive.
            if (!IsInsideFolder(strStorageRoot, strModelStoragePath))
            {
                throw new DataStorageSystemException(string.Format("Model path \"{0}\" is outside of the storage folder.", strModelPath));
            }

            return strModelStoragePath;
        }

        /// <summary>
        /// Both paths are normalised to full form with exactly one trailing separator, so
        /// "C:\\Store" does not count as a prefix of "C:\\Store2\\x", while the root itself counts
        /// as inside.
        /// </summary>
        private static bool IsInsideFolder(string strFolder, string strPath)
        {
            string fullFolder = Path.GetFullPath(string.IsNullOrEmpty(strFolder) ? "." : strFolder)
                .TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            string fullPath = Path.GetFullPath(string.IsNullOrEmpty(strPath) ? "." : strPath)
                .TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            // The comparison ignores case, in line with Windows file names.
            return fullPath.StartsWith(fullFolder, StringComparison.OrdinalIgnoreCase);
        }
    }
}
