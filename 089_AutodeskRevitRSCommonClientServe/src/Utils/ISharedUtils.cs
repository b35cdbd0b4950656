using System.IO;

namespace Autodesk.Revit.RS.Common.ClientServer.Helper.Utils
{
    /// <summary>
    /// File and folder helpers, resolved through the container so that they can be replaced.
    /// </summary>
    public interface ISharedUtils
    {
        bool createFolder(string strFolderPath);

        FileStream openFileWithRetry(string strFilePath, bool bReadOnly);

        string GetModelPermissionsFolderName();

        string GetStorageNameUsingModelName(string strModelName);
    }
}
