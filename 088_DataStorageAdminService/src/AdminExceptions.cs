/*
 * Defines the serializable request and result contracts exchanged between client and server, a
 * converter from strings to PasteAction, and the AdminException hierarchy. Result classes are
 * built empty and filled through Add or Set methods. Several of them create their lists only on
 * the first Add, so an empty result arrives as a null list. When an exception is caught,
 * AdminFault turns it into a serializable fault. For AdminException subclasses, the class name
 * without "Exception" is parsed into the Fault enum; any other exception becomes Fault.System,
 * with its message and stack trace as the details. The mapping therefore works only while each
 * subclass is named exactly after a Fault member.
 */
using Autodesk.Revit.RS.Common.ClientServer.Helper.Logging;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text;

namespace DataStorage.Admin.Service
{
    #region Client-Server Data Contract classes
    #region simple classes for easy data storage of client/server interaction.
    /// <summary>
    /// Base class for data contracts
    /// </summary>
    [DataContract]
    public abstract class AdminData
    {
    }

    /// <summary>
    /// base class for data contract which has a property of relative path
    /// </summary>
    [DataContract]
    public abstract class RelativePathData : AdminData
    {
        /// <summary>
        /// Relative path of the item the request or result concerns. Its setter is public, so code
        /// holding the object can change the path after construction.
        /// </summary>
        [DataMember]
        public string Path { get; set; }
        /// <summary>
        /// No parameterless constructor exists, so every subclass must forward a path.
        /// DataContractSerializer does not run constructors when deserializing, so the receiver
        /// sees whatever value was on the wire.
        /// </summary>
        public RelativePathData(string relativePath)
        {
            Path = relativePath;
        }
    }

    /// <summary>
    /// Carries only the relative path of the item to unlock.
    /// </summary>
    [DataContract]
    public class UnlockData : RelativePathData
    {
        public UnlockData(string relativePath) : base(relativePath)
        {
        }
    }
    /// <summary>
    /// Paste request as seen from the destination side: it names the server the data comes from,
    /// while PasteOnSourceData names the server the data goes to.
    /// </summary>
    [DataContract]
    public class PasteOnDestinationData : AdminData
    {
        /// <summary>
        /// Server holding the source item. The class does not tie either path to a particular
        /// server.
        /// </summary>
        [DataMember]
        public string SourceServer { get; private set; }

        [DataMember]
        public string SourcePath { get; private set; }

        [DataMember]
        public string DestinationPath { get; private set; }

        /// <summary>
        /// Both enum values are copied straight from the constructor and serialized as enum
        /// members.
        /// </summary>
        [DataMember]
        public PasteAction PasteAction { get; private set; }

        [DataMember]
        public PasteEvent PasteEvent { get; private set; }


        /// <summary>
        /// Stores the arguments as given, with no null or empty checks. The private setters still
        /// work for DataContractSerializer, which writes members directly.
        /// </summary>
        public PasteOnDestinationData(string sourceServer, string sourcePath, string destinationPath, PasteAction pasteAction, PasteEvent pasteEvent)
        {
            this.SourceServer = sourceServer;
            this.SourcePath = sourcePath;
            this.DestinationPath = destinationPath;
            this.PasteAction = pasteAction;
            this.PasteEvent = pasteEvent;
        }
    }

    /// <summary>
    /// Request to create a folder named NewFolderName inside the folder at Path.
    /// </summary>
    [DataContract]
    public class NewFolderData : RelativePathData
    {
        [DataMember]
        public string NewFolderName { get; protected set; }

        /// <summary>
        /// The inherited Path is the parent folder, not the full path of the new folder.
        /// </summary>
        public NewFolderData(string relativeFolderPath, string newFolderName) : base(relativeFolderPath)
        {
            NewFolderName = newFolderName;
        }
    }

    /// <summary>
    /// Result listing the saved versions of one model. Items starts empty rather than null, unlike
    /// the lazily created lists in LockedDescendentsData and UnlockDescendentsData.
    /// </summary>
    [DataContract]
    public class ModelHistoryData : RelativePathData
    {
        [DataMember]
        public List<ModelHistoryItem> Items { get; private set; }

        public ModelHistoryData(string relativeModelPath) : base(relativeModelPath)
        {
            Items = new List<ModelHistoryItem>();
        }

        /// <summary>
        /// Appends one entry in call order. Nothing sorts the list or rejects a repeated version
        /// number.
        /// </summary>
        public void Add(int versionNumber, string user, DateTime date, string comment, long modelSize, long supportSize, int overwrittenByHistoryNumber)
        {
            Items.Add(new ModelHistoryItem(versionNumber, user, date, comment, modelSize, supportSize, overwrittenByHistoryNumber));
        }
    }

    /// <summary>
    /// data for information of a model's history
    /// </summary>
    [DataContract]
    public class ModelHistoryItem
    {
        [DataMember]
        public Int32 VersionNumber { get; private set; }

        [DataMember]
        public string User { get; private set; }

        [DataMember]
        public DateTime Date { get; private set; }

        [DataMember]
        public string Comment { get; private set; }

        [DataMember]
        public Int64 ModelSize { get; private set; }

        [DataMember]
        public Int64 SupportSize { get; private set; }

        /// <summary>
        /// Stored as Int64 although the constructor takes an int, so every passed value fits. The
        /// wider type is what goes on the wire.
        /// </summary>
        [DataMember]
        public Int64 OverwrittenByHistoryNumber { get; private set; }

        public ModelHistoryItem(int versionNumber, string user, DateTime date, string comment, long modelSize, long supportSize, int overwrittenByHistoryNumber)
        {
            VersionNumber = versionNumber;
            User = user;
            // ToUniversalTime treats Local and Unspecified kinds as local time and leaves Utc
            // values unchanged. In a UTC+2 zone, a local 10:00 is therefore sent as 08:00 UTC.
            Date = date.ToUniversalTime();
            Comment = comment;
            ModelSize = modelSize;
            SupportSize = supportSize;
            OverwrittenByHistoryNumber = overwrittenByHistoryNumber;
        }
    }

    /// <summary>
    /// checking whether or not the service is alive
    /// </summary>
    [DataContract]
    public class IsServiceAliveData : AdminData
    {
        /// <summary>
        /// Reported liveness flag; it is set once through the constructor.
        /// </summary>
        [DataMember]
        public bool IsAlive { get; protected set; }

        public IsServiceAliveData(bool isAlive)
        {
            IsAlive = isAlive;
        }
    }

    /// <summary>
    /// Converter to change a string value to a PasteAction instance
    /// </summary>
    public class PasteActionTypeConverter : System.ComponentModel.TypeConverter
    {
        /// <summary>
        /// Accepts only non-empty strings that Enum.Parse can read as a PasteAction, ignoring case.
        /// Enum.Parse also accepts numeric strings, so those pass as well.
        /// </summary>
        public override bool IsValid(System.ComponentModel.ITypeDescriptorContext context, object value)
        {
            string strValue = value as string;

            if (strValue != null && 0 < strValue.Length)
            {
                try
                {
                    // The parsed value is discarded; only whether parsing throws matters.
                    Enum.Parse(typeof(PasteAction), strValue, ignoreCase: true);

                    return true;
                }
                catch (Exception)
                {

                }
            }

            // Null, empty, non-string and unparsable values all end here.
            return false;
        }

        /// <summary>
        /// Only string sources are convertible. Every other type returns false without asking the
        /// base converter.
        /// </summary>
        public override bool CanConvertFrom(System.ComponentModel.ITypeDescriptorContext context, Type sourceType)
        {
            if (sourceType == typeof(string))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Mirrors IsValid but returns the boxed PasteAction. An unreadable or empty value yields
        /// null instead of an exception, so callers must check for null before unboxing.
        /// </summary>
        public override object ConvertFrom(System.ComponentModel.ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
        {
            string strValue = value as string;

            if (strValue != null && 0 < strValue.Length)
            {
                try
                {
                    return Enum.Parse(typeof(PasteAction), strValue, ignoreCase: true);
                }
                catch (Exception)
                {

                }
            }

            return null;
        }
    }

    /// <summary>
    /// Optional text attached to a lock. The parameterless constructor leaves Context null.
    /// </summary>
    [DataContract]
    public class LockContext
    {
        [DataMember]
        public string Context { get; protected set; }

        public LockContext() : this(null) { }
        public LockContext(string context)
        {
            Context = context;
        }
    }
    /// <summary>
    /// Carries only a relative path.
    /// </summary>
    [DataContract]
    public class EntitlementData : RelativePathData
    {
        public EntitlementData(string relativePath) : base(relativePath)
        {
        }
    }

    /// <summary>
    /// Reports the lock state of one path. It declares its own Path property instead of deriving
    /// from RelativePathData.
    /// </summary>
    [DataContract]
    public class LockStateData : AdminData
    {
        [DataMember]
        public string Path { get; private set; }

        [DataMember]
        public LockState LockState { get; private set; }

        /// <summary>
        /// The internal setter lets code in this assembly replace the context after construction,
        /// unlike the private setters on the other members.
        /// </summary>
        [DataMember]
        public LockContext LockContext { get; internal set; }

        public LockStateData(string relativePath, LockState lockState, LockContext lockContext)
        {
            Path = relativePath;
            LockState = lockState;
            LockContext = lockContext;
        }
    }

    /// <summary>
    /// Carries only the relative path of the item to lock.
    /// </summary>
    [DataContract]
    public class LockData : RelativePathData
    {
        public LockData(string relativePath) : base(relativePath)
        {
        }
    }

    /// <summary>
    /// Carries only the relative path of the item to delete.
    /// </summary>
    [DataContract]
    public class DeleteData : RelativePathData
    {
        public DeleteData(string relativePath) : base(relativePath) { }
    }

    /// <summary>
    /// Result holding a model's metadata; it is constructed empty and filled later by SetInfo.
    /// </summary>
    [DataContract]
    public class ModelInfoData : RelativePathData
    {
        [DataMember]
        public DateTime? DateCreated { get; protected set; }

        [DataMember]
        public DateTime? DateModified { get; protected set; }

        [DataMember]
        public string LastModifiedBy { get; protected set; }

        [DataMember]
        public long ModelSize { get; protected set; }

        [DataMember]
        public long SupportSize { get; protected set; }

        [DataMember]
        public Guid ModelGUID { get; protected set; }

        /// <summary>
        /// These defaults mean the info is not yet set: null dates and name, zero sizes and
        /// Guid.Empty. They apply only to objects built here, because deserialization does not run
        /// this constructor.
        /// </summary>
        public ModelInfoData(string relativePath) : base(relativePath)
        {
            DateCreated = null;
            DateModified = null;
            LastModifiedBy = null;
            ModelSize = 0;
            SupportSize = 0;
            ModelGUID = Guid.Empty;
        }

        /// <summary>
        /// Overwrites every field at once. Both dates are converted to UTC with the same rule as
        /// ModelHistoryItem.Date.
        /// </summary>
        public void SetInfo(DateTime dateCreated, DateTime dateModified, string lastModifiedBy, long modelSize, long supportSize, Guid modelGuid)
        {
            DateCreated = dateCreated.ToUniversalTime();
            DateModified = dateModified.ToUniversalTime();
            LastModifiedBy = lastModifiedBy;
            ModelSize = modelSize;
            SupportSize = supportSize;
            ModelGUID = modelGuid;
        }
    }

    /// <summary>
    /// Bytes stays null until SetBytes is called, so null and an empty array remain distinct
    /// values.
    /// </summary>
    [DataContract]
    public class ImageData : RelativePathData
    {
        [DataMember]
        public byte[] Bytes { get; protected set; }

        public ImageData(string relativePath) : base(relativePath)
        {
            Bytes = null;
        }

        /// <summary>
        /// Keeps the caller's array reference, so later changes to that array show through Bytes.
        /// </summary>
        public void SetBytes(byte[] bytes)
        {
            Bytes = bytes;
        }
    }

    /// <summary>
    /// Paste request as seen from the source side: SourcePath is relative, and DestinationServer
    /// names where the item goes.
    /// </summary>
    [DataContract]
    public class PasteOnSourceData : AdminData
    {
        [DataMember]
        public string SourcePath { get; private set; }

        [DataMember]
        public string DestinationServer { get; private set; }

        [DataMember]
        public string DestinationPath { get; private set; }

        [DataMember]
        public PasteAction PasteAction { get; private set; }

        [DataMember]
        public PasteEvent PasteEvent { get; private set; }

        public PasteOnSourceData(string relativeSourcePath, string destinationServer, string relativeDestinationPath, PasteAction pasteAction, PasteEvent pasteEvent)
        {
            SourcePath = relativeSourcePath;
            DestinationServer = destinationServer;
            DestinationPath = relativeDestinationPath;
            PasteAction = pasteAction;
            PasteEvent = pasteEvent;
        }
    }

    /// <summary>
    /// Result listing the locked paths beneath Path.
    /// </summary>
    [DataContract]
    public class LockedDescendentsData : RelativePathData
    {
        /// <summary>
        /// Null until the first Add, so a result with no locked descendants carries a null list
        /// rather than an empty one.
        /// </summary>
        [DataMember]
        public List<string> Items { get; private set; }
        /// <summary>
        /// Sticky flag: it becomes true once any added path has a lock context and is never reset.
        /// </summary>
        [DataMember]
        public bool DescendentHasLockContext { get; private set; }

        public LockedDescendentsData(string relativePath) : base(relativePath)
        {
        }

        /// <summary>
        /// Example: Add("a", false) then Add("b", true) leaves Items = [a, b] and
        /// DescendentHasLockContext true. Duplicate paths are kept.
        /// </summary>
        public void Add(string path, bool hasLockContext)
        {
            if (Items == null)
            {
                Items = new List<string>();
            }
            Items.Add(path);
            if (hasLockContext)
            {
                this.DescendentHasLockContext = true;
            }
        }
    }

    /// <summary>
    /// Result of unlocking below Path; it records only the paths that failed.
    /// </summary>
    [DataContract]
    public class UnlockDescendentsData : RelativePathData
    {
        /// <summary>
        /// Null when no failure was recorded.
        /// </summary>
        [DataMember]
        public List<string> FailedItems { get; private set; }

        public UnlockDescendentsData(string relativePath) : base(relativePath)
        {
        }

        public void Add(string path)
        {
            if (FailedItems == null)
            {
                FailedItems = new List<string>();
            }
            FailedItems.Add(path);
        }
    }

    /// <summary>
    /// Serializable form of an exception for the client. The constructor fills every member from
    /// the exception.
    /// </summary>
    [DataContract]
    public class AdminFault
    {
        /// <summary>
        /// Category derived by ToFault from the exception type.
        /// </summary>
        [DataMember]
        public Fault Fault { get; set; }

        /// <summary>
        /// Short name for AdminException subclasses, full type name for anything else.
        /// </summary>
        [DataMember]
        public string Exception { get; set; }

        /// <summary>
        /// Null for an AdminException without details; otherwise a list.
        /// </summary>
        [DataMember]
        public List<string> Details { get; set; }

        [DataMember]
        public string ServerName { get; set; }

        /// <summary>
        /// The steps run in order: log the exception, convert it to a Fault, then fill Exception
        /// and Details by kind. Example: a LockFailedException with Details [p] gives
        /// Fault.LockFailed, Exception "LockFailed" and Details [p]. An InvalidOperationException
        /// gives Fault.System, Exception "System.InvalidOperationException" and one detail block
        /// with its message and stack trace.
        /// </summary>
        public AdminFault(Exception e)
        {
            LogUtils.logException(e);   // Log the exception

            Fault = ToFault(e);                     // Convert the exception to a fault
            Details = null;
            // An empty Details array, which params produces when no extra strings are passed, is
            // treated like null and leaves Details null.
            if (e is AdminException)
            {
                // Replace removes every occurrence of "Exception" in the name, the same derivation
                // ToFault uses.
                Exception = e.GetType().Name.Replace("Exception", "");
                var ex = e as AdminException;
                if (ex.Details != null && ex.Details.Length > 0)
                {
                    Details = new List<string>();
                    Details.AddRange(ex.Details);
                }
            }
            else
            {
                // Other exceptions expose their full type name and the full diagnostic text built
                // by details().
                Exception = e.GetType().FullName;
                Details = new List<string>();
                Details.Add(details(e));
            }
            // Name of the machine whose process built the fault.
            ServerName = System.Environment.MachineName;
        }

        /// <summary>
        /// Convert an exception to a fault
        /// </summary>
        /// <param name="e">The exception to convert</param>
        /// <returns>The fault</returns>
        private Fault ToFault(Exception e)
        {
            // Default for other exceptions, and for admin class names that match no Fault member.
            Fault fault = Fault.System;
            if (e is AdminException)
            {
                string type = e.GetType().Name.Replace("Exception", "");
                try
                {
                    // This Enum.Parse call is case-sensitive, so the class name must match the
                    // spelling of a Fault member exactly. A name that parses to no member throws
                    // and falls back to System.
                    fault = (Fault)Enum.Parse(typeof(Fault), type);
                }
                catch (Exception)
                {
                    fault = Fault.System;
                }
            }
            return fault;
        }

        /// <summary>
        /// Builds a multi-line report in this order: message, blank line, a row of 70 '='
        /// characters, the stack trace, then one section for each inner exception, each set off by
        /// 70 '-' characters.
        /// </summary>
        private string details(Exception e)
        {
            // Returns fixed text instead of throwing when given null.
            if (e == null)
            {
                return "Null Exception";
            }
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(e.Message);
            sb.AppendLine();
            sb.AppendLine(new string('=', 70));
            sb.AppendLine("Stack Trace:");
            // StackTrace is null for an exception that was never thrown; AppendLine then adds only
            // a line break.
            sb.AppendLine(e.StackTrace);
            Exception inner = e.InnerException;
            // Walks the whole InnerException chain from the outermost exception inward. Each level
            // adds its ToString text, which includes its own message and stack trace.
            while (inner != null)
            {
                sb.AppendLine();
                sb.AppendLine(new string('-', 70));
                sb.AppendLine("Inner Exception:");
                sb.AppendLine(inner.ToString());
                inner = inner.InnerException;
            }
            return sb.ToString();
        }
    }

    /// <summary>
    /// Rename request: Path locates the item, and OldName and NewName are its names before and
    /// after the rename.
    /// </summary>
    [DataContract]
    public class RenameData : RelativePathData
    {
        [DataMember]
        public string OldName { get; protected set; }

        [DataMember]
        public string NewName { get; protected set; }

        public RenameData(string relativePath, string oldName, string newName) : base(relativePath)
        {
            OldName = oldName;
            NewName = newName;
        }
    }

    /// <summary>
    /// Base class for data with a source path and a destination path
    /// </summary>
    [DataContract]
    public abstract class SourceDestinationPathsData : AdminData
    {
        /// <summary>
        /// Shared base for requests that move data from SourcePath to DestinationPath. Both paths
        /// are set only by the constructor or by deserialization.
        /// </summary>
        [DataMember]
        public string SourcePath { get; protected set; }

        [DataMember]
        public string DestinationPath { get; protected set; }

        public SourceDestinationPathsData(string sourcePath, string destinationPath)
        {
            SourcePath = sourcePath;
            DestinationPath = destinationPath;
        }
    }

    /// <summary>
    /// Carries one server name, set once at construction.
    /// </summary>
    [DataContract]
    public class CentralServerNameData : AdminData
    {
        [DataMember]
        public string CentralServerName { get; protected set; }

        public CentralServerNameData(string centralServerName)
        {
            CentralServerName = centralServerName;
        }
    }

    #endregion
    /// <summary>
    /// General Admin Exception class
    /// Child classes are named after the fault they return, followed by "Exception".
    /// They can also expand this exception class to transfer 
    /// extra information such as the path causing the issue.
    /// </summary>
    public abstract class AdminException : Exception
    {
        /// <summary>
        /// Used to transfer information in the Details serializable class.
        /// </summary>
        public string[] Details
        {
            // The private setter means only AdminException constructors set it, so subclasses
            // supply values through base constructor arguments.
            get;
            private set;
        }

        /// <summary>
        /// Constructor that accepts AdminData and passes the string[] to the details variable for
        /// passing along details across the server client boundry
        /// </summary>
        /// <param name="data"></param>
        /// <param name="details"></param>
        public AdminException(AdminData data, params string[] details)
        {
            // The params array is stored as is. Passing no extra strings gives an empty array, not
            // null.
            this.Details = details;
            // Each constructor passes the new exception to LogUtils.logException before it is
            // thrown, so StackTrace is still null at that moment.
            LogUtils.logException(this);
        }
        /// <summary>
        /// Constuctor
        /// </summary>
        public AdminException() : base()
        {
            // Details stays null for this constructor.
            LogUtils.logException(this);
        }
        /// <summary>
        /// Constructor with the message
        /// </summary>
        /// <param name="message">The error message</param>
        public AdminException(string message) : base(message)
        {
            // A null, empty or whitespace message leaves Details null. Otherwise the message
            // becomes the single detail sent to the client.
            if (!String.IsNullOrWhiteSpace(message))
            {
                this.Details = new string[] { message };
            }
            LogUtils.logException(this);
        }
        /// <summary>
        /// Consructor with a message and inner exception
        /// </summary>
        /// <param name="message">THe error message</param>
        /// <param name="innerException">The inner exception</param>
        public AdminException(string message, Exception innerException) : base(message, innerException)
        {
            // Same rule as the message-only constructor. The base class keeps the inner exception,
            // but it is not copied into Details.
            if (!String.IsNullOrWhiteSpace(message))
            {
                this.Details = new string[] { message };
            }
            LogUtils.logException(this);
        }
        /// <summary>
        /// Serialization constructor
        /// </summary>
        /// <param name="info">Serialization info</param>
        /// <param name="context">SerializationContext</param>
        protected AdminException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }

    /// <summary>
    /// Fault attribute marks the fault an admin exception corresponds to
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    sealed class AdminFaultAttribute : Attribute
    {
        /// <summary>
        /// The fault argument is not stored, so nothing can read it back. AdminFault.ToFault
        /// derives the fault from the class name instead.
        /// </summary>
        public AdminFaultAttribute(Fault fault)
        { }
    }

    /// <summary>
    /// General exception thrown when the server is not accessable
    /// </summary>
    [AdminFault(Fault.ServerNotAvailable)]
    public class ServerNotAvailableException : AdminException
    {
        /// <summary>
        /// No AdminData constructor exists here, so details come only from the message overloads.
        /// </summary>
        public ServerNotAvailableException() : base() { }
        public ServerNotAvailableException(string message) : base(message) { }
        public ServerNotAvailableException(string message, Exception innerException) : base(message, innerException) { }
        protected ServerNotAvailableException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }

    /// <summary>
    /// General exception thrown when the server is not a host
    /// </summary>
    [AdminFault(Fault.ServerNotHost)]
    public class ServerNotHostException : AdminException
    {
        public ServerNotHostException() : base() { }
        public ServerNotHostException(string message) : base(message) { }
        public ServerNotHostException(string message, Exception innerException) : base(message, innerException) { }
        protected ServerNotHostException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }

    /// <summary>
    /// General exception thrown when the list fails
    /// </summary>
    [AdminFault(Fault.ListFailed)]
    public class ListFailedException : AdminException
    {
        /// <summary>
        /// Passing only data yields an empty Details array, so the resulting AdminFault has null
        /// Details.
        /// </summary>
        public ListFailedException(AdminData data) : base(data)
        { }
        public ListFailedException() : base() { }
        public ListFailedException(string message) : base(message) { }
        public ListFailedException(string message, Exception innerException) : base(message, innerException) { }
        protected ListFailedException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }

    /// <summary>
    /// Maps to Fault.PathIsEmpty through its class name; the attribute repeats the same pairing.
    /// </summary>
    [AdminFault(Fault.PathIsEmpty)]
    public class PathIsEmptyException : AdminException
    {
        /// <summary>
        /// Exception where the path is empty
        /// </summary>
        /// <param name="data"></param>
        public PathIsEmptyException(AdminData data) : base(data)
        { }
        public PathIsEmptyException() : base() { }
        public PathIsEmptyException(string message) : base(message) { }
        public PathIsEmptyException(string message, Exception innerException) : base(message, innerException) { }
        protected PathIsEmptyException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }

    /// <summary>
    /// The data constructor sends the offending path as the only detail.
    /// </summary>
    [AdminFault(Fault.PathDoesNotExist)]
    public class PathDoesNotExistException : AdminException
    {
        /// <summary>
        /// Exception where the path does not exist
        /// </summary>
        /// <param name="data"></param>
        /// <param name="path"></param>
        public PathDoesNotExistException(AdminData data, string path) : base(data, path)
        { }
        public PathDoesNotExistException() : base() { }
        public PathDoesNotExistException(string message) : base(message) { }
        public PathDoesNotExistException(string message, Exception innerException) : base(message, innerException) { }
        protected PathDoesNotExistException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }

    [AdminFault(Fault.PathAlreadyExists)]
    public class PathAlreadyExistsException : AdminException
    {
        /// <summary>
        /// Exception where a path already exists
        /// </summary>
        /// <param name="data"></param>
        /// <param name="path"></param>
        public PathAlreadyExistsException(AdminData data, string path) : base(data, path)
        { }
        public PathAlreadyExistsException() : base() { }
        public PathAlreadyExistsException(string message) : base(message) { }
        public PathAlreadyExistsException(string message, Exception innerException) : base(message, innerException) { }
        protected PathAlreadyExistsException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }

    /// <summary>
    /// The data constructor sends two details, the path and then the excess length as text. A path
    /// with amount 12 gives Details [path, "12"].
    /// </summary>
    [AdminFault(Fault.PathIsTooLong)]
    public class PathIsTooLongException : AdminException
    {
        /// <summary>
        /// Exception where a path is too long
        /// </summary>
        /// <param name="data"></param>
        /// <param name="path"></param>
        /// <param name="tooLongAmount"></param>
        public PathIsTooLongException(AdminData data, string path, int tooLongAmount) : base(data, path, tooLongAmount.ToString())
        { }
        public PathIsTooLongException() : base() { }
        public PathIsTooLongException(string message) : base(message) { }
        public PathIsTooLongException(string message, Exception innerException) : base(message, innerException) { }
        protected PathIsTooLongException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }

    /// <summary>
    /// As with the other single-path exceptions, the path is the only detail.
    /// </summary>
    [AdminFault(Fault.PathIsAModel)]
    public class PathIsAModelException : AdminException
    {
        /// <summary>
        /// Exception where a path is a model
        /// </summary>
        /// <param name="data"></param>
        /// <param name="path"></param>
        public PathIsAModelException(AdminData data, string path) : base(data, path)
        { }
        public PathIsAModelException() : base() { }
        public PathIsAModelException(string message) : base(message) { }
        public PathIsAModelException(string message, Exception innerException) : base(message, innerException) { }
        protected PathIsAModelException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }

    /// <summary>
    /// Maps to Fault.PathIsNotAModel; the data constructor sends the path as the only detail.
    /// </summary>
    [AdminFault(Fault.PathIsNotAModel)]
    public class PathIsNotAModelException : AdminException
    {
        /// <summary>
        /// Exception where a path is not a model
        /// </summary>
        /// <param name="data"></param>
        /// <param name="path"></param>
        public PathIsNotAModelException(AdminData data, string path) : base(data, path)
        { }
        public PathIsNotAModelException() : base() { }
        public PathIsNotAModelException(string message) : base(message) { }
        public PathIsNotAModelException(string message, Exception innerException) : base(message, innerException) { }
        protected PathIsNotAModelException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }

    /// <summary>
    /// The data constructor sends no details, so the client receives only the fault.
    /// </summary>
    [AdminFault(Fault.DestinationIsSource)]
    public class DestinationIsSourceException : AdminException
    {
        /// <summary>
        /// Exception where the destination is the source
        /// </summary>
        /// <param name="data"></param>
        public DestinationIsSourceException(AdminData data) : base(data)
        { }
        public DestinationIsSourceException() : base() { }
        public DestinationIsSourceException(string message) : base(message) { }
        public DestinationIsSourceException(string message, Exception innerException) : base(message, innerException) { }
        protected DestinationIsSourceException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }

    /// <summary>
    /// The rejected name is the single detail.
    /// </summary>
    [AdminFault(Fault.InvalidName)]
    public class InvalidNameException : AdminException
    {
        /// <summary>
        /// Exception where a name is invalid
        /// </summary>
        /// <param name="data"></param>
        /// <param name="name"></param>
        public InvalidNameException(AdminData data, string name) : base(data, name)
        { }
        public InvalidNameException() : base() { }
        public InvalidNameException(string message) : base(message) { }
        public InvalidNameException(string message, Exception innerException) : base(message, innerException) { }
        protected InvalidNameException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }

    /// <summary>
    /// The invalidChars string is sent unchanged as the single detail.
    /// </summary>
    [AdminFault(Fault.InvalidCharacters)]
    public class InvalidCharactersException : AdminException
    {
        /// <summary>
        /// Exception where a name contains invalid characters
        /// </summary>
        /// <param name="data"></param>
        /// <param name="invalidChars"></param>
        public InvalidCharactersException(AdminData data, string invalidChars) : base(data, invalidChars)
        { }
        public InvalidCharactersException() : base() { }
        public InvalidCharactersException(string message) : base(message) { }
        public InvalidCharactersException(string message, Exception innerException) : base(message, innerException) { }
        protected InvalidCharactersException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }

    #region LockExceptions

    /// <summary>
    /// Base class for exceptions about locking and unlocking a path
    /// </summary>
    public abstract class AdminLockException : AdminException
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="data"></param>
        public AdminLockException(AdminData data) : base(data) { }
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="data"></param>
        /// <param name="path"></param>
        public AdminLockException(AdminData data, string path) : base(data, path)
        { }
        /// <summary>
        /// The parameterless and message overloads forward straight to AdminException and follow
        /// the same Details rules.
        /// </summary>
        public AdminLockException() : base() { }
        public AdminLockException(string message) : base(message) { }
        public AdminLockException(string message, Exception innerException) : base(message, innerException) { }
        protected AdminLockException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }

    /// <summary>
    /// Maps to Fault.LockFailed through its class name; the data constructor sends the path as its
    /// only detail.
    /// </summary>
    [AdminFault(Fault.LockFailed)]
    public class LockFailedException : AdminLockException
    {
        /// <summary>
        /// Exception where locking a path failed
        /// </summary>
        /// <param name="data"></param>
        public LockFailedException(AdminData data, string path) : base(data, path) { }
        public LockFailedException() : base() { }
        public LockFailedException(string message) : base(message) { }
        public LockFailedException(string message, Exception innerException) : base(message, innerException) { }
        protected LockFailedException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }


    /// <summary>
    /// Maps to Fault.LockPathDoesNotExist; the path is the only detail.
    /// </summary>
    [AdminFault(Fault.LockPathDoesNotExist)]
    public class LockPathDoesNotExistException : AdminLockException
    {
        /// <summary>
        /// Exception where the path to lock does not exist
        /// </summary>
        /// <param name="data"></param>
        public LockPathDoesNotExistException(AdminData data, string path) : base(data, path) { }
        public LockPathDoesNotExistException() : base() { }
        public LockPathDoesNotExistException(string message) : base(message) { }
        public LockPathDoesNotExistException(string message, Exception innerException) : base(message, innerException) { }
        protected LockPathDoesNotExistException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }

    /// <summary>
    /// Maps to Fault.LockAlreadyLocked; the path is the only detail.
    /// </summary>
    [AdminFault(Fault.LockAlreadyLocked)]
    public class LockAlreadyLockedException : AdminLockException
    {
        /// <summary>
        /// Exception where the path is already locked
        /// </summary>
        /// <param name="data"></param>
        public LockAlreadyLockedException(AdminData data, string path) : base(data, path) { }
        public LockAlreadyLockedException() : base() { }
        public LockAlreadyLockedException(string message) : base(message) { }
        public LockAlreadyLockedException(string message, Exception innerException) : base(message, innerException) { }
        protected LockAlreadyLockedException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }

    /// <summary>
    /// Maps to Fault.UnlockFailed; the path is the only detail.
    /// </summary>
    [AdminFault(Fault.UnlockFailed)]
    public class UnlockFailedException : AdminLockException
    {
        /// <summary>
        /// Exception where unlocking a path failed
        /// </summary>
        /// <param name="data"></param>
        public UnlockFailedException(AdminData data, string path) : base(data, path) { }
        public UnlockFailedException() : base() { }
        public UnlockFailedException(string message) : base(message) { }
        public UnlockFailedException(string message, Exception innerException) : base(message, innerException) { }
        protected UnlockFailedException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }

    /// <summary>
    /// Maps to Fault.UnlockAlreadyUnlocked; the path is the only detail.
    /// </summary>
    [AdminFault(Fault.UnlockAlreadyUnlocked)]
    public class UnlockAlreadyUnlockedException : AdminLockException
    {
        /// <summary>
        /// Exception where the path is already unlocked
        /// </summary>
        /// <param name="data"></param>
        public UnlockAlreadyUnlockedException(AdminData data, string path) : base(data, path) { }
        public UnlockAlreadyUnlockedException() : base() { }
        public UnlockAlreadyUnlockedException(string message) : base(message) { }
        public UnlockAlreadyUnlockedException(string message, Exception innerException) : base(message, innerException) { }
        protected UnlockAlreadyUnlockedException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }

    /// <summary>
    /// Maps to Fault.LockUnlockInProgress; renaming the class would break that mapping and fall
    /// back to Fault.System.
    /// </summary>
    [AdminFault(Fault.LockUnlockInProgress)]
    public class LockUnlockInProgressException : AdminLockException
    {
        /// <summary>
        /// Exception where an unlock of the path is in progress
        /// </summary>
        /// <param name="data"></param>
        public LockUnlockInProgressException(AdminData data, string path) : base(data, path) { }
        public LockUnlockInProgressException() : base() { }
        public LockUnlockInProgressException(string message) : base(message) { }
        public LockUnlockInProgressException(string message, Exception innerException) : base(message, innerException) { }
        protected LockUnlockInProgressException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }

    /// <summary>
    /// Maps to Fault.LockLockInProgress through the same name rule; the path is the only detail.
    /// </summary>
    [AdminFault(Fault.LockLockInProgress)]
    public class LockLockInProgressException : AdminLockException
    {
        /// <summary>
        /// Exception where a lock of the path is in progress
        /// </summary>
        /// <param name="data"></param>
        public LockLockInProgressException(AdminData data, string path) : base(data, path) { }
        public LockLockInProgressException() : base() { }
        public LockLockInProgressException(string message) : base(message) { }
        public LockLockInProgressException(string message, Exception innerException) : base(message, innerException) { }
        protected LockLockInProgressException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
    #endregion
    #endregion
}
