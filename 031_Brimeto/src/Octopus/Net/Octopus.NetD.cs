/*
 * Defines data-contract payload types that are serialized as the Payload of command inputs: a test
 * value, file paths, a path with a file list, per-scan file details and a tree of scan file
 * details grouped by string key.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using TZF.Net;

namespace Octopus.Net
{
    [DataContract]
    public class OctopusTestInputPayload
    {
        public OctopusTestInputPayload(int aTime)
        {
            this.time = aTime;
        }

        [DataMember]
        public int time;
    }

    [DataContract]
    public class OctopusScanFileInfoInput
    {
        public OctopusScanFileInfoInput(FileInfos aScanFileInfoJSON)
        {
            this.ScanFileInfo = aScanFileInfoJSON;
        }

        [DataMember]
        public FileInfos ScanFileInfo;
    }

    [DataContract]
    public class OctopusBasicInput
    {
        public OctopusBasicInput(string aPath)
        {
            this.FilePath = aPath;
        }

        [DataMember]
        public string FilePath;
    }

    [DataContract]
    public class OctopusAdvancedInput
    {
        /// <summary>
        /// The ref parameter stores the caller's list reference without copying it, so later
        /// changes to that list appear in FileList when it is serialized.
        /// </summary>
        public OctopusAdvancedInput(string aPath, ref List<string> aFileList)
        {
            this.FilePath = aPath;
            this.FileList = aFileList;
        }

        [DataMember]
        public List<string> FileList;
        [DataMember]
        public string FilePath;
    }

    [DataContract]
    public class FileInfos
    {
        [DataMember]
        public string FilePath;
        [DataMember]
        public bool IsMainScan;
        [DataMember]
        public bool IsColorAvailable;
        [DataMember]
        public bool IsPanoAvailable;
        /// <summary>
        /// ScanProperties and ImageFileList start as empty instances, so they are never null unless
        /// a caller assigns null.
        /// </summary>
        [DataMember]
        public ScanProperties ScanProperties = new ScanProperties();
        [DataMember]
        public List<string> ImageFileList = new List<string>();
    }

    [DataContract]
    public class FolderInfos
    {
        /// <summary>
        /// ScanTree has no initializer and stays null until it is assigned; each key maps to a list
        /// of file details.
        /// </summary>
        [DataMember]
        public Dictionary<string, List<FileInfos>> ScanTree;
    }

}
