namespace Autodesk.Revit.RS.Common.ClientServer.Helper.Utils
{
    /// <summary>
    /// Model path to storage path mapping, resolved through the container.
    /// </summary>
    public interface IModelPathUtils
    {
        string GetModelIdentificationFilePathUsingModelStoragePath(string strModelStoragePath);

        string GetModelStoragePathUsingModelPath(string strModelPath);

        string GetModelDataPathUsingModelPath(string strModelPath);
    }

    /// <summary>
    /// Model storage path to permissions path mapping, resolved through the container.
    /// </summary>
    public interface IPermissionPathUtils
    {
    }
}
