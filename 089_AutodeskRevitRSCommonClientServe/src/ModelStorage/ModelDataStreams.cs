using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using Autodesk.Revit.RS.Common.ClientServer.DataContract.Model;

namespace Autodesk.Revit.RS.Common.ClientServer.Helper.ModelStorage
{
    /// <summary>
    /// The streams of a model file. The non-element streams come first, in the order that the
    /// data formats added them; the element streams come last.
    /// </summary>
    public enum ModelDataStreamType
    {
        mdstGlobalData,
        mdstPreview,
        mdstBasicFileInfo,
        mdstTransmissionData,
        mdstProjectInformation,
        mdstElementStream,
    }

    /// <summary>
    /// Where a stream sits in the model file (sub storage and stream name) and the name of the
    /// data file that holds it in the model's data folder.
    /// </summary>
    public class ModelDataStreamIdentifier
    {
        public ModelDataStreamIdentifier(ModelDataStreamType streamType)
        {
            string name = streamType.ToString().Substring("mdst".Length);
            DataName = name + SharedConstants.NonElementStreamFileExtension;
            switch (streamType)
            {
                case ModelDataStreamType.mdstGlobalData:
                    SubStorage = "Global";
                    StreamName = "Latest";
                    break;
                case ModelDataStreamType.mdstElementStream:
                    SubStorage = "Partitions";
                    StreamName = string.Empty;
                    DataName = string.Empty;
                    break;
                default:
                    SubStorage = string.Empty;
                    StreamName = name;
                    break;
            }
        }

        /// <summary>The sub storage that holds the stream; empty for the root.</summary>
        public string SubStorage { get; private set; }

        public string StreamName { get; private set; }

        /// <summary>The data file's name in the model's data folder.</summary>
        public string DataName { get; private set; }
    }

    /// <summary>
    /// A non-element stream of a model, read from the model's data folder.
    /// </summary>
    public abstract class ModelNonElementStreamBase
    {
        protected ModelNonElementStreamBase(DataFormatVersion dataFormatVersion, ModelDataStreamType streamType)
        {
            DataFormatVersion = dataFormatVersion;
            StreamIdentifier = new ModelDataStreamIdentifier(streamType);
        }

        public DataFormatVersion DataFormatVersion { get; private set; }

        public ModelDataStreamIdentifier StreamIdentifier { get; private set; }

        /// <summary>
        /// The newest data file of this stream in the folder ("name.dat" or "name*.dat"); null
        /// when there is none.
        /// </summary>
        protected string getLastestStreamFileFromModelDataFolder(string modelDataFolderPath)
        {
            if (!Directory.Exists(modelDataFolderPath))
            {
                return null;
            }

            string pattern = Path.GetFileNameWithoutExtension(StreamIdentifier.DataName) + "*" + SharedConstants.NonElementStreamFileExtension;
            return Directory.GetFiles(modelDataFolderPath, pattern)
                .OrderByDescending(File.GetLastWriteTimeUtc)
                .FirstOrDefault();
        }
    }

    /// <summary>
    /// Reads entries of zip archives.
    /// </summary>
    public static class ZipUtils
    {
        /// <summary>
        /// The entry at the index, decompressed into memory.
        /// </summary>
        public static Stream DecompressEntry(string zipFilePath, int entryIndex)
        {
            using (ZipArchive archive = new ZipArchive(File.OpenRead(zipFilePath), ZipArchiveMode.Read))
            using (Stream entryStream = archive.Entries[entryIndex].Open())
            {
                MemoryStream result = new MemoryStream();
                entryStream.CopyTo(result);
                result.Position = 0;
                return result;
            }
        }
    }

    /// <summary>
    /// Layouts of the BasicFileInfo stream; each adds the field it names.
    /// </summary>
    public enum BasicFileInfoStreamVersion
    {
        BFISV_SavedPath = 1,
        BFISV_OpenWorksetDefault,
        BFISV_IsLT,
        BFISV_CentralIdentity,
        BFISV_LocaleWhenSaved,
    }

    /// <summary>
    /// The worksharing state of a model file.
    /// </summary>
    public enum WorksharingState
    {
        WS_Central,
        WS_Local,
        WS_CreatedLocal,
        WS_InProgress,
    }
}
