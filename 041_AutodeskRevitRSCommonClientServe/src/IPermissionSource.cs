using System;
using System.Text;
using System.Transactions;
using Autodesk.Revit.RS.Common.ClientServer.DataContract.Model;

namespace Autodesk.Revit.RS.Common.ClientServer.PermissionSource
{
    /// <summary>
    /// Open/Close mode for the data source
    /// </summary>
    public enum SourceOption
    {
        /// <summary>
        /// Open existing data source, if it doesn't exit, a new data source will be created
        /// </summary>
        OpenOrCreate,

        /// <summary>
        /// Open existing data source, if it doesn't exit, InvalidOperationException will be thrown
        /// </summary>
        Open,

        /// <summary>
        /// Create a new data source, if the data source already exists, InvalidOperationException will be thrown
        /// </summary>
        CreateNew,
    }

    /// <summary>
    /// This interface is to define the basic operations for the data sources used by the permission algorithms
    /// </summary>
    public interface IPermissionSource
    {
        /// <summary>
        /// Open the the permission data source with extra data, if the file can't be opened in read/write mode, it will be opened in readonly mode automatically
        /// </summary>
        /// <param name="sourcePath">the path of the source, it can be a file, a stream or a database 
        ///                          according to the underline implementation of IPermissionSource</param>
        /// <param name="formatVersion">the format version of the permission source</param>
        /// <param name="sourceOption">the operation option for opening the source</param>
        /// <param name="bReadOnly">true if it only needs readonly permission for the source</param>
        void openPermissionSource(string sourcePath, 
            PermissionsFormatVersion formatVersion,
            SourceOption sourceOption,
            bool bReadOnly);

        /// <summary>
        /// Open the the permission data source with extra data in the specified transaction
        /// </summary>
        /// <param name="sourcePath">the path of the source, it can be a file, a stream or a database
        ///                          according to the underline implementation of IPermissionSource</param>
        /// <param name="formatVersion">the format version of the permission source</param>
        /// <param name="sourceOption">the operation option for opening the source</param>
        /// <param name="bReadOnly">true if it only needs readonly permission for the source</param>
        void openPermissionSource(string sourcePath, 
            PermissionsFormatVersion formatVersion,
            SourceOption sourceOption,
            bool bReadOnly, 
            Transaction transaction);

        /// <summary>
        /// Close the the permission data source, the resources related to this source are released.
        /// </summary>
        void closePermissionSource();

        /// <summary>
        /// Tell whether the source is opened
        /// </summary>
        bool IsOpened { get; }

        /// <summary>
        /// Tell whether the source is open as read only
        /// </summary>
        bool IsReadOnly { get; }

        /// <summary>
        /// The specified source path
        /// </summary>
        string SourcePath { get; }

        /// <summary>
        /// The encoding for saving the strings in the permission source
        /// </summary>
        Encoding Encoding { get; }

        /// <summary>
        /// Tell whether the permission source is empty or not 
        /// </summary>
        bool IsEmpty { get; }

        /// <summary>
        /// The format version of the permission source
        /// </summary>
        PermissionsFormatVersion FormatVersion { get; }
    }
}
