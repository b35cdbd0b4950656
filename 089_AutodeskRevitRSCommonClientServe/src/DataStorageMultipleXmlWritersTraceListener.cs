using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;

namespace Autodesk.Revit.RS.Common.ClientServer.Helper
{
    /// <summary>
    /// Customized trace listener to handle the log file size and quotas.
    /// This listener writes messages to one or more .svclog files (each restricted to a certain file size if qouta attributes are configured), with names 
    /// like {specified-filename}.{n}.svclog, where n is an integer.
    /// Note: we're deriving the base class from a base class XmlWriterTraceListener. The class of the base XmlWriterTraceListener requires input FileStream
    /// as the base constructor parameter. We're forced to pass in an anonymous empty MemoryStream as the base ctor parameter. This empty memory 
    /// stream never gets used in this class.
    /// </summary>
    public class DataStorageMultipleXmlWritersTraceListener : XmlWriterTraceListener
    {
        /// <summary>
        /// The maximum number of trace files for listener holds.
        /// </summary>
        private const string sFileCountQuotaAttribute = "maxFileCount";

        /// <summary>
        /// The maximum file size in KB of trace files.
        /// </summary>
        private const string sFileSizeQuotaAttribute = "maxFileSizeInKB";

        private const string sDefaultLogFileName = "defaultLogFile";

        private const string sDefaultLogFileExtention = ".svclog";

        private const int sDefaultMaxFileCount = 4;

        /// <summary>
        /// 256 MB in bytes; MaxFileSize is kept in bytes too.
        /// </summary>
        private const int sDefaultMaxFileSize = 256 * 1024 * 1024; //256M

        #region Private members

        private string mDirectoryPath = String.Empty;

        private string mFileNameWithoutExt = String.Empty;

        private string mFileExtention = String.Empty;

        /// <summary>
        /// Zero or less means not yet read; the property reads the attribute on first use.
        /// </summary>
        private int mMaxFileCount = -1;

        private int mMaxFileSize = -1;

        /// <summary>
        /// Starts at -1 so that the first file created in an empty directory is number 0.
        /// </summary>
        private int mExistingGreatestFileNum = -1;

        private Queue<string> mExistingNumberedFilePathQueue;

        private FileStream mCurrentFileStream;

        #endregion //Private members

        #region Private properties

        /// <summary>
        /// Get the maximum number of trace files this listener can hold.
        /// </summary>
        private int MaxFileCount
        {
            get
            {
                // An attribute that is missing, fails to parse, or is zero or negative falls back
                // to the default of 4; the result is cached.
                if (mMaxFileCount <= 0)
                {
                    try
                    {
                        var maxFileCountString = (Attributes)[sFileCountQuotaAttribute];
                        if (maxFileCountString != null)
                        {
                            mMaxFileCount = Int32.Parse(maxFileCountString);
                        }
                    }
                    catch (Exception)
                    {/*ignore*/
                    }

                    if (mMaxFileCount <= 0)
                    {
                        mMaxFileCount = sDefaultMaxFileCount;
                    }
                }

                return mMaxFileCount;
            }
        }

        /// <summary>
        /// Get the maximum size in bytes of a trace file.
        /// </summary>
        private int MaxFileSize
        {
            get
            {
                if (mMaxFileSize <= 0)
                {
                    try
                    {
                        var maxFileSizeString = (Attributes)[sFileSizeQuotaAttribute];
                        if (maxFileSizeString != null)
                        {
                            // KB times 1024 can overflow int for values above about 2,097,151 KB;
                            // a negative result then falls back to the 256 MB default.
                            mMaxFileSize = Int32.Parse(maxFileSizeString) * 1024;/* Convert the configuration value in KB to bytes. */
                        }
                    }
                    catch (Exception)
                    {/*ignore*/
                    }

                    if (mMaxFileSize <= 0)
                    {
                        mMaxFileSize = sDefaultMaxFileSize;
                    }
                }

                return mMaxFileSize;
            }
        }

        #endregion //Private properties

        #region Public methods

        /// <summary>
        /// Construct an instance of this listener with a given file name.
        /// </summary>
        /// <param name="filePath">The file name and path for the listener.</param>
        public DataStorageMultipleXmlWritersTraceListener(string filePath)
            : base(new MemoryStream())
        {
            // Only the path is split here; no file is opened until the first trace call.
            mDirectoryPath = Path.GetDirectoryName(filePath);
            mFileNameWithoutExt = Path.GetFileNameWithoutExtension(filePath);
            mFileExtention = Path.GetExtension(filePath);
        }

        /// <summary>
        /// A constructor with default argument values.
        /// </summary>
        public DataStorageMultipleXmlWritersTraceListener()
            : this(String.Format("{0}.{1}{2}", sDefaultLogFileName, Guid.NewGuid(), sDefaultLogFileExtention))
        { }
        #endregion //Public methods

        #region Overridden methods

        /// <summary>
        /// Override to supply the supported attributes for this customized listener.
        /// </summary>
        /// <returns>An array of supported attributes</returns>
        protected override string[] GetSupportedAttributes()
        {
            var baseAttributes = base.GetSupportedAttributes();
            var baseLength = baseAttributes != null ? baseAttributes.Length : 0;
            // Without these two names the listener config would reject maxFileCount and
            // maxFileSizeInKB as unknown attributes.
            var newLength = baseLength + 2;//We will add two quota attributes to the ones defined in the base class.
            var attibutes = new string[newLength];
            if (baseAttributes != null)
            {
                Array.Copy(baseAttributes, attibutes, baseAttributes.Length);
            }

            attibutes[newLength - 2] = sFileCountQuotaAttribute;
            attibutes[newLength - 1] = sFileSizeQuotaAttribute;

            return attibutes;
        }

        /// <summary>
        /// Write the specified data to the listener.
        /// </summary>
        /// <param name="eventCache">The TraceEventCache that contains the current process ID, thread ID, and stack trace information.</param>
        /// <param name="source">A name used to identify the output, typically the name of the application that generated the trace output.</param>
        /// <param name="eventType">One of the System.Diagnostics.TraceEventType values specifying the type of event that has caused the trace.</param>
        /// <param name="id">A numeric identifier for the event.</param>
        /// <param name="data">The Trace data to emit.</param>
        public override void TraceData(TraceEventCache eventCache, string source, TraceEventType eventType, int id, object data)
        {
            // Every write override checks the quota first, so rollover happens before the write
            // that would go into a full file.
            checkQuota();

            base.TraceData(eventCache, source, eventType, id, data);
        }

        /// <summary>
        /// Override to write trace event to underneath XML file.
        /// </summary>
        /// <param name="eventCache">The TraceEventCache that contains the current process ID, thread ID, and stack trace information.</param>
        /// <param name="source">A name used to identify the output, typically the name of the application that generated the trace output.</param>
        /// <param name="eventType">One of the System.Diagnostics.TraceEventType values specifying the type of event that has caused the trace.</param>
        /// <param name="id">A numeric identifier for the event.</param>
        public override void TraceEvent(TraceEventCache eventCache, string source, TraceEventType eventType, int id)
        {
            checkQuota();

            base.TraceEvent(eventCache, source, eventType, id);
        }

        /// <summary>
        /// Write the specified data to the listener using the specified format information.
        /// </summary>
        /// <param name="eventCache">The TraceEventCache that contains the current process ID, thread ID, and stack trace information.</param>
        /// <param name="source">A name used to identify the output, typically the name of the application that generated the trace output.</param>
        /// <param name="eventType">One of the System.Diagnostics.TraceEventType values specifying the type of event that has caused the trace.</param>
        /// <param name="id">A numeric identifier for the event.</param>
        /// <param name="data">An array containing objects to emit as data. May be a null reference (Nothing in Visual Basic).</param>
        public override void TraceData(TraceEventCache eventCache, string source, TraceEventType eventType, int id, params object[] data)
        {
            checkQuota();

            base.TraceData(eventCache, source, eventType, id, data);
        }

        /// <summary>
        /// Override to write trace event with specified format to underneath XML file.
        /// </summary>
        /// <param name="eventCache">The TraceEventCache that contains the current process ID, thread ID, and stack trace information.</param>
        /// <param name="source">A name used to identify the output, typically the name of the application that generated the trace output.</param>
        /// <param name="eventType">One of the System.Diagnostics.TraceEventType values specifying the type of event that has caused the trace.</param>
        /// <param name="id">A numeric identifier for the event.</param>
        /// <param name="format">A format string that contains zero or more format items, which correspond to objects in the args array.</param>
        /// <param name="args">An object array containing zero or more objects to format.</param>
        public override void TraceEvent(TraceEventCache eventCache, string source, TraceEventType eventType, int id, string format, params object[] args)
        {
            checkQuota();

            base.TraceEvent(eventCache, source, eventType, id, format, args);
        }

        /// <summary>
        /// Override to write trace event with specified message to underneath XML file.
        /// </summary>
        /// <param name="eventCache">The TraceEventCache that contains the current process ID, thread ID, and stack trace information.</param>
        /// <param name="source">A name used to identify the output, typically the name of the application that generated the trace output.</param>
        /// <param name="eventType">One of the System.Diagnostics.TraceEventType values specifying the type of event that has caused the trace.</param>
        /// <param name="id">A numeric identifier for the event.</param>
        /// <param name="message">The trace message to write.</param>
        public override void TraceEvent(TraceEventCache eventCache, string source, TraceEventType eventType, int id, string message)
        {
            checkQuota();

            base.TraceEvent(eventCache, source, eventType, id, message);
        }

        /// <summary>
        /// Override to write trace messages to underneath XML file.
        /// </summary>
        /// <param name="eventCache">The TraceEventCache that contains the current process ID, thread ID, and stack trace information.</param>
        /// <param name="source">A name used to identify the output, typically the name of the application that generated the trace output.</param>
        /// <param name="id">A numeric identifier for the event.</param>
        /// <param name="message">A message to write.</param>
        /// <param name="relatedActivityId">A System.Guid object identifying a related activity.</param>
        public override void TraceTransfer(TraceEventCache eventCache, string source, int id, string message, Guid relatedActivityId)
        {
            checkQuota();

            base.TraceTransfer(eventCache, source, id, message, relatedActivityId);
        }
        #endregion //Overridden methods

        #region Private methods

        /// <summary>
        /// Check quota.
        /// </summary>
        private void checkQuota()
        {
            // Size is checked before writing, so one file can exceed the limit by the last entry
            // written, e.g. 255.9 MB plus a 1 MB entry.
            if (mCurrentFileStream == null || mCurrentFileStream.Length >= MaxFileSize)
            {
                createNewFileStream();
            }
        }

        /// <summary>
        /// Create a new file stream and clean up older ones.
        /// </summary>
        private void createNewFileStream()
        {
            if (mExistingNumberedFilePathQueue == null)
            {
                // The directory is scanned only once; after that the queue and the greatest number
                // are kept in memory.
                retrieveExistingNumberedFilePaths();
            }

            var fileNumber = 0;
            // At int.MaxValue numbering restarts at 0, which then triggers the single-file cleanup
            // below.
            if (mExistingGreatestFileNum < int.MaxValue)
            {
                fileNumber = mExistingGreatestFileNum + 1;
            }

            var filePath = compileNumberedFilePath(fileNumber);
            var oldFileStream = mCurrentFileStream;
            // FileMode.Create truncates an existing file with the same number.
            mCurrentFileStream = new FileStream(filePath, FileMode.Create);
            mExistingNumberedFilePathQueue.Enqueue(filePath);
            mExistingGreatestFileNum = fileNumber;
            var oldWriter = Writer;
            // The new writer keeps the old encoding; the old writer is closed only after the swap,
            // so the writer is never null.
            Writer = new StreamWriter(mCurrentFileStream, oldWriter.Encoding);
            oldWriter.Close();
            if (oldFileStream != null)
            {
                oldFileStream.Close();
            }

            // Oldest files are removed first, e.g. with the count at 4 and file 5 just created,
            // file 1 is deleted. After a wrap to 0 every earlier file is deleted.
            while (mExistingNumberedFilePathQueue.Count > MaxFileCount || (fileNumber == 0 && mExistingNumberedFilePathQueue.Count > 1))
            {/* Keep only one file beginning with 0, which was left by the base class V1 file name processing; */
                try
                {
                    File.Delete(mExistingNumberedFilePathQueue.Dequeue());
                }
                catch (Exception)
                {/*ignore*/
                }
            }
        }

        /// <summary>
        /// Retrieve the existing numbered svclog file paths and store them in a queue variable, ordered by their file numbers.
        /// </summary>
        private void retrieveExistingNumberedFilePaths()
        {
            var fileNumToFilePathDict = new SortedDictionary<int, string>();
            mExistingGreatestFileNum = -1;

            var dirInfo = new DirectoryInfo(String.IsNullOrEmpty(mDirectoryPath) ? "." : mDirectoryPath);
            // Matches name.*ext, e.g. log.3.svclog; names whose middle part is not an integer get
            // -1 and are skipped.
            var svcLogFiles = dirInfo.GetFiles(String.Format("{0}.*{1}", mFileNameWithoutExt, mFileExtention), SearchOption.TopDirectoryOnly);
            foreach (var file in svcLogFiles)
            {
                var fileNum = -1;/* it doesn't exist. */
                try
                {
                    // Takes the text between the base name's dot and the next dot.
                    var numberString = file.Name.Substring(mFileNameWithoutExt.Length + 1).Split('.')[0];
                    fileNum = Int32.Parse(numberString);
                }
                catch (Exception)
                {/*ignore*/
                }

                if (fileNum >= 0)
                {
                    if (mExistingGreatestFileNum < fileNum)
                    {
                        mExistingGreatestFileNum = fileNum;
                    }

                    // Names that parse to the same number keep only the last path seen;
                    // the sorted keys give the oldest-first queue.
                    fileNumToFilePathDict[fileNum] = file.FullName;
                }
            }
            mExistingNumberedFilePathQueue = new Queue<string>(fileNumToFilePathDict.Values);
        }

        /// <summary>
        /// Compile a numbered svclog file path from a given number.
        /// </summary>
        /// <param name="fileNum">The file number to compile.</param>
        /// <returns>A file path compiled from the input number.</returns>
        private string compileNumberedFilePath(int fileNum)
        {
            // Produces dir\name.N.ext, the same form the directory scan parses.
            return Path.Combine(mDirectoryPath, string.Format("{0}.{1}{2}", mFileNameWithoutExt, fileNum, mFileExtention));
        }
        #endregion //Private methods
    }
}
