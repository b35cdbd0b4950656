namespace Autodesk.Revit.RS.Common.ClientServer.DataContract.Model
{
    using global::System.IO;

    /// <summary>
    /// Implemented by messages that can name the file path of the model they target.
    /// </summary>
    public interface IModelFilePathExtractor
    {
        /// <summary>
        /// Extract model's file path name.
        /// </summary>
        /// <returns>File path name.</returns>
        string extractModelFilePath();
    }
}
