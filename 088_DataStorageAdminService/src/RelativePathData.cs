/*
 * Holds the serializable listing of one folder and the lock records shown with it. A
 * FolderContents starts with empty Folders, Models and Files lists, Unlocked state, no lock
 * context and zero drive figures. Set then fills in the lock state and drive space, and callers
 * add entries through the list getters. FolderData, ModelData and FileData describe single
 * entries, and ModelLockData records one model lock with its age worked out at construction.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace DataStorage.Admin.Service
{
    [DataContract]
    public class FolderContents : RelativePathData
    {
        [DataMember]
        public LockState LockState { get; private set; }

        [DataMember]
        public LockContext LockContext { get; private set; }

        /// <summary>
        /// The getter is public but the setter protected, so outside code fills this list in place
        /// rather than replacing it. After the constructor runs, the list is not null.
        /// </summary>
        [DataMember]
        public List<FolderData> Folders { get; protected set; }

        [DataMember]
        public List<ModelData> Models { get; protected set; }

        [DataMember]
        public List<FileData> Files { get; protected set; }

        [DataMember]
        public long DriveSpace { get; protected set; }

        [DataMember]
        public long DriveFreeSpace { get; protected set; }

        /// <summary>
        /// Unlike the three entry lists, this starts null, not empty, and has a public setter, so
        /// readers must check for null before enumerating it.
        /// </summary>
        [DataMember]
        public List<ModelLockData> ModelLocksInProgress { get; set; }


        public FolderContents(string relativePath)
            : base(relativePath)
        {
            Folders = new List<FolderData>();
            Models = new List<ModelData>();
            Files = new List<FileData>();

            this.LockState = LockState.Unlocked;
            this.LockContext = null;
            
            this.DriveSpace = 0;
            this.DriveFreeSpace = 0;

            ModelLocksInProgress = null;
        }


        /// <summary>
        /// Overwrites the lock state, lock context and both drive figures in one call and leaves
        /// the entry lists untouched.
        /// </summary>
        public void Set(LockState lockState, LockContext lockContext, long driveSpace, long driveFreeSpace)
        {
            this.LockState = lockState;
            this.LockContext = lockContext;
            this.DriveSpace = driveSpace;
            this.DriveFreeSpace = driveFreeSpace;
        }
    }


    [DataContract]
    public class FolderData
    {
        [DataMember]
        public string Name { get; private set; }

        [DataMember]
        public Boolean HasContents { get; private set; }

        [DataMember]
        public LockState LockState { get; private set; }

        /// <summary>
        /// Only LockContext has an internal setter, so code in the same assembly can replace it
        /// after construction while the other properties stay as built. ModelData follows the same
        /// rule.
        /// </summary>
        [DataMember]
        public LockContext LockContext { get; internal set; }

        [DataMember]
        public long Size { get; protected set; }

        [DataMember]
        public List<ModelLockData> ModelLocksInProgress { get; protected set; }


        public FolderData(string name, Boolean hasContents, LockState lockState, LockContext lockContext, long size, List<ModelLockData> modelLocksInProgress)
        {
            Name = name;
            HasContents = hasContents;
            LockState = lockState;
            LockContext = lockContext;
            Size = size;
            ModelLocksInProgress = modelLocksInProgress;
        }
    }


    [DataContract]
    public class ModelData
    {
        [DataMember]
        public string Name { get; private set; }

        [DataMember]
        public LockState LockState { get; private set; }

        [DataMember]
        public LockContext LockContext { get; internal set; }

        [DataMember]
        public long ModelSize { get; protected set; }

        [DataMember]
        public long SupportSize { get; protected set; }

        [DataMember]
        public ProductVersion ProductVersion { get; protected set; }

        [DataMember]
        public List<ModelLockData> ModelLocksInProgress { get; protected set; }


        public ModelData(string name, LockState lockState, LockContext lockContext, long modelSize, long supportSize, ProductVersion version, List<ModelLockData> modelLocksInProgress)
        {
            this.Name = name;
            this.LockState = lockState;
            this.LockContext = lockContext;
            this.ModelSize = modelSize;
            this.SupportSize = supportSize;
            this.ProductVersion = version;
            this.ModelLocksInProgress = modelLocksInProgress;
        }
    }

    public enum ModelLockType
    {
        Data, 
        Permissions
    }

    public enum ModelLockOptions
    {
        Read,
        Write
    }

    [DataContract]
    public class ModelLockData
    {
        [DataMember]
        public string ModelPath { get; private set; }

        [DataMember]
        public string UserName { get; private set; }

        [DataMember]
        public ModelLockOptions ModelLockOptions { get; protected set; }

        [DataMember]
        public ModelLockType ModelLockType { get; protected set; }

        [DataMember]
        public DateTime TimeStamp { get; protected set; }    

        [DataMember]
        public TimeSpan Age { get; protected set; }
        
        /// <summary>
        /// Throws ArgumentNullException, with no parameter name, for an empty path as well as a
        /// null one.
        /// </summary>
        public ModelLockData(string modelPath, string userName, ModelLockOptions modelLockOptions, ModelLockType modelLockType, DateTime timeStamp, DateTime currentTime)
        {
            if (String.IsNullOrEmpty(modelPath))
                throw new ArgumentNullException();

            this.ModelPath = modelPath;
            this.UserName = userName;
            this.ModelLockOptions = modelLockOptions;
            this.ModelLockType = modelLockType;
            // Both times are converted to UTC before subtracting, so callers may pass local times.
            // ToUniversalTime treats a DateTime of unspecified kind as local.
            this.TimeStamp = timeStamp.ToUniversalTime();
            // Age is fixed when the object is built and does not advance afterwards. For example,
            // a stamp of 10:00 UTC and a currentTime of 10:05 UTC give 5 minutes, and a
            // currentTime earlier than the stamp gives a negative span.
            this.Age = currentTime.ToUniversalTime() - this.TimeStamp;
        }
    }


    [DataContract]
    public class FileData
    {
        [DataMember]
        public string Name { get; private set; }

        [DataMember]
        public long Size { get; protected set; }

        [DataMember]
        public Boolean IsText { get; protected set; }


        public FileData(string name, long size, Boolean isText)
        {
            this.Name = name;
            this.Size = size;
            this.IsText = isText;
        }
    }
}
