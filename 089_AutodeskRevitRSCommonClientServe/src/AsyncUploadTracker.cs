/*
 * Keeps a text file with one record per line, listing files whose uploads are still pending and
 * any upload failures logged against them. Each public operation opens the file through
 * SharedUtils.openFileWithRetry into mFileStream and wraps it in mReader or mWriter. A finally
 * block then closes all three through CloseStreams, so the fields hold state only for the length
 * of one call. AddFileInfo and LogException append serialized AsyncUploadTrackerRecord lines, and
 * RemoveFileInfo reads every record, drops one match and rewrites the whole file. The query
 * methods read through GetAllAsyncUploadStatusRecords. Because the stream fields are shared,
 * overlapping calls on one instance would replace each other's streams.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.ServiceModel;

using Autodesk.Revit.RS.Common.ClientServer.DataContract.Locks;
using Autodesk.Revit.RS.Common.ClientServer.Helper.Exceptions;
using Autodesk.Revit.RS.Common.ClientServer.Helper.Utils;
using Autodesk.Revit.RS.Common.ClientServer.Helper.Logging;

namespace Autodesk.Revit.RS.Common.ClientServer.Helper
{
	public class AsyncUploadTracker : IDisposable
	{
        public static string sTrackerFileNameSuffix = "AsyncTracker.dat";

        private string mTrackerFilePath;
        private FileStream mFileStream;
        private StreamReader mReader;
        private StreamWriter mWriter;

		/// <summary>
		/// Only stores the path, and nothing is opened here; AddFileInfo is the only method in this
		/// class that creates the file when it is missing.
		/// </summary>
		public AsyncUploadTracker(string trackerFilePath)
		{
            this.mTrackerFilePath = trackerFilePath;
		}

        /// <summary>
        /// Writes an empty file only when none exists, so the non-append mode of this writer can
        /// never truncate records already in the file.
        /// </summary>
        private void CreateFileIfDoesNotExist()
        {
            if (!File.Exists(this.mTrackerFilePath))
            {
                using (StreamWriter sw = new StreamWriter(this.mTrackerFilePath, false))
                    sw.Close();
            }
        }

        /// <summary>
        /// Requires mFileStream to be open already. The seek and DiscardBufferedData make every
        /// read start at the first record. Reading stops at the first null or empty line, so lines
        /// "a", "", "b" give only the record for "a".
        /// </summary>
        private List<AsyncUploadTrackerRecord> ReadAll()
        {
            List<AsyncUploadTrackerRecord> allFiles = new List<AsyncUploadTrackerRecord>();
            // Kept in a field rather than a local so that CloseStreams disposes it together with
            // the stream it wraps.
            this.mReader = new StreamReader(this.mFileStream);
            this.mReader.BaseStream.Seek(0, SeekOrigin.Begin);
            this.mReader.DiscardBufferedData();
            string buffer = this.mReader.ReadLine();
            while (!String.IsNullOrEmpty(buffer))
            {
                allFiles.Add(AsyncUploadTrackerRecord.deserializeRecord(buffer));
                buffer = this.mReader.ReadLine();
            }
            return allFiles;
        }

        /// <summary>
        /// Appends one File record and does not check for an existing entry, so adding the same
        /// name twice writes two lines and RemoveFileInfo must be called twice to clear both.
        /// Failures are logged and rethrown after the streams are closed.
        /// </summary>
        public void AddFileInfo(string fileName)
        {
            CreateFileIfDoesNotExist();
            try
            {
                this.mFileStream = SharedUtils.openFileWithRetry(this.mTrackerFilePath, false);
                if (this.mFileStream == null)
                    throw new IOException("Unable to add entry to the tracker file for model: " + Path.GetDirectoryName(this.mTrackerFilePath) + " file: " + fileName);

                this.mWriter = new StreamWriter(this.mFileStream);
                // Seeking to the end makes this an append; without it the writer would start at
                // position 0 and overwrite the first records.
                this.mWriter.BaseStream.Seek(0, SeekOrigin.End);

                mWriter.WriteLine(AsyncUploadTrackerRecord.serializeRecord(new AsyncUploadTrackerRecord(RecordTypes.File, fileName)));
                // Flushing inside the try means a write error reaches the catch below and is
                // logged, rather than surfacing only later from CloseStreams.
                mWriter.Flush();
            }
            catch (Exception e)
            {
                LogUtils.LogMessage(e);
                throw;
            }
            finally
            {
                CloseStreams();
            }

        }
        
        /// <summary>
        /// Removes the first File record whose name equals fileName exactly (case-sensitive) and
        /// rewrites the rest. A general error triggers another attempt one second later. A missing
        /// record or a missing tracker file ends the loop at once without rethrowing. When all
        /// attempts fail, the method returns without an exception.
        /// </summary>
        public void RemoveFileInfo(string fileName)
        {
            //The number of retries to make if this call cannot succeed right away (because the tracker file
            //is being used by another transaction, for example).
            int MaxRetries4RemoveFileInfo = 10;
            int counter = 0;
            try
            {
                // counter is compared before it is incremented, so the body runs for counter
                // values 0 to 9, ten attempts in all.
                while (counter++ < MaxRetries4RemoveFileInfo)
                {
                    try
                    {
                        this.mFileStream = SharedUtils.openFileWithRetry(this.mTrackerFilePath, false);
                        if (this.mFileStream == null)
                            throw new IOException("Unable to add entry to the tracker file for model: " + Path.GetDirectoryName(this.mTrackerFilePath) + " file: " + fileName);

                        List<AsyncUploadTrackerRecord> list = ReadAll();
                        int len = list.Count;
                        bool found = false;
                        for (int i = 0; i < len; i++)
                        {
                            // Exception records for the same file name are skipped by the type
                            // test, so a line written by LogException stays after the File line is
                            // removed.
                            if (list[i].RecordType == RecordTypes.File && list[i].FileName.Equals(fileName))
                            {
                                list.RemoveAt(i);
                                found = true;
                                break;
                            }
                        }
                        if (!found) //Attempt to remove a file that has no record in the tracker file
                        {
                            InvalidDataException ex = new InvalidDataException("No entry for: " + fileName + " in tracker file for model: " + this.mTrackerFilePath);
                            LogUtils.LogMessage(ex);
                            throw ex;
                        }

                        this.mWriter = new StreamWriter(this.mFileStream);

                        // Setting the length to 0 also moves the position back to 0, so the
                        // records below are written from the start. If the list is now empty, the
                        // file is left empty but still exists.
                        this.mWriter.BaseStream.SetLength(0);
                        foreach (AsyncUploadTrackerRecord rec in list)
                        {
                            mWriter.WriteLine(AsyncUploadTrackerRecord.serializeRecord(rec));
                        }

                        mWriter.Flush();

                        break; // We have had success here.
                    }
                    catch (InvalidDataException)
                    {
                        // The missing record was logged where it was thrown, and a retry would
                        // read the same list, so the loop ends without reporting an error to the
                        // caller.
                        break; // Other error cases, break out.
                    }
                    catch (FileNotFoundException)
                    {
                        LogUtils.LogMessage("Tracker file was not found while trying to remove entry for: " + fileName);
                        break; // Other error cases, break out.
                    }
                    catch (Exception e)
                    {
                        LogUtils.LogMessage("Unable to remove file info for: " + fileName);
                        LogUtils.LogMessage(e);
                        // Each general failure waits one second, so ten failures take about ten
                        // seconds before the method gives up.
                        Thread.Sleep(1000);
                        continue;
                    }
                }
            }
            finally
            {
                CloseStreams();
            }
        }

        /// <summary>
        /// True only when a File record with exactly this name exists; exception records for the
        /// same name do not count.
        /// </summary>
        public bool IsUploadInProgress(string fileName)
        {
            if (!File.Exists(this.mTrackerFilePath))
                return false;

            List<AsyncUploadTrackerRecord> recordsList = GetAllAsyncUploadStatusRecords();
            // Null here means the file disappeared between the existence check and the read.
            if (recordsList == null) return false;

            foreach(AsyncUploadTrackerRecord atr in recordsList)
            {
                if(atr.RecordType == RecordTypes.File && atr.FileName.Equals(fileName))
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Builds a comma-terminated list of every File record's name. For example, records "a",
        /// "CommonException|b" and "c" give "a,c,". It returns true only when at least one File
        /// record exists.
        /// </summary>
        public bool IsAnyUploadInProgress(out string inProgressFiles)
        {
            inProgressFiles = string.Empty;
            if (!File.Exists(this.mTrackerFilePath))
	            return false;

            List<AsyncUploadTrackerRecord> recordsList = GetAllAsyncUploadStatusRecords();
            if (recordsList == null || recordsList.Count <= 0)
                return false;

            foreach(AsyncUploadTrackerRecord tr in recordsList)
            {
                if (tr.RecordType == RecordTypes.File)
                {
                    // The record is turned into text through ToString, which for a File record is
                    // the bare file name.
                    inProgressFiles = inProgressFiles + tr + ",";
                }
            }

            if (string.IsNullOrEmpty(inProgressFiles))
                return false;

            return true;

        }

        /// <summary>
        /// Returns every record, or null when the file is absent before the open or vanishes before
        /// it. Other errors are logged and rethrown. The finally block closes the streams even
        /// after the return.
        /// </summary>
        public List<AsyncUploadTrackerRecord> GetAllAsyncUploadStatusRecords()
        {
            if (!File.Exists(this.mTrackerFilePath))
            {
                return null; // no file => no data.
            }

            try
            {
                this.mFileStream = SharedUtils.openFileWithRetry(this.mTrackerFilePath, true);
                return ReadAll();
            }
            catch (FileNotFoundException)
            {
                LogUtils.LogMessage("AsyncTracker file not found. Perhaps deleted during earlier queries");
                // This is fine.
                return null;
            }
            catch (Exception e)
            {
                LogUtils.LogMessage("ERROR during checking of async upload status in Commit Save: " + Path.GetFileName(this.mTrackerFilePath));
                LogUtils.LogMessage(e);
                throw;
            }
            finally
            {
                CloseStreams();
            }
        }

        /// <summary>
        /// Any failure is logged and swallowed, so a caller cannot tell from this call whether the
        /// file was removed.
        /// </summary>
        public void Delete()
        {
            try
            {
                SharedUtils.deleteFileWithRetry(this.mTrackerFilePath, 20, 200);
            }
            catch (Exception ex)
            {
                LogUtils.LogMessage(ex);
                LogUtils.LogMessage("Failed to delete tracker file: " + this.mTrackerFilePath);
            }
        }

        /// <summary>
        /// Appends one exception record whose type the AsyncUploadTrackerRecord constructor picks
        /// from the exception. Unlike AddFileInfo, it does not create the file first. A
        /// FileNotFoundException is logged and swallowed, and other errors are rethrown.
        /// </summary>
        public void LogException(string filename, Exception exception)
        {
            try
            {
                string strRecordToWrite = AsyncUploadTrackerRecord.serializeRecord(new AsyncUploadTrackerRecord(exception, filename));
                this.mFileStream = SharedUtils.openFileWithRetry(this.mTrackerFilePath, false);
                this.mWriter = new StreamWriter(this.mFileStream);
                this.mWriter.BaseStream.Seek(0, SeekOrigin.End);
                mWriter.WriteLine(strRecordToWrite);
                mWriter.Flush();
            }
            catch (FileNotFoundException)
            {
                LogUtils.LogMessage("Tracker file was not found while trying to log exception for: " + filename);
            }
            catch (Exception ex)
            {
                LogUtils.LogMessage(ex);
                throw;
            }
            finally
            {
                CloseStreams();
            }
        }

        #region IDisposable Members

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Only the managed path releases the streams; with bDisposing false this does nothing.
        /// </summary>
        protected virtual void Dispose(bool bDisposing)
        {
            if (bDisposing)
            {
                CloseStreams();
            }
        }

        /// <summary>
        /// The writer is flushed before anything is disposed. Each field is set to null afterwards,
        /// so a second call, such as Dispose after a method's own finally block, finds nothing to
        /// close. Errors are logged and rethrown.
        /// </summary>
        public void CloseStreams()
        {
            try
            {
                if (mWriter != null)
                {
                    mWriter.Flush();
                    mWriter.Dispose();
                    mWriter = null;
                }
                if (mReader != null)
                {
                    mReader.Dispose();
                    mReader = null;
                }
                if (mFileStream != null)
                {
                    mFileStream.Close();
                    mFileStream.Dispose();  
                    mFileStream = null;
                }
                
            }
            catch (Exception ex)
            {
                LogUtils.LogMessage("Error manipulating asynchronous upload tracker file: " + this.mTrackerFilePath);
                LogUtils.LogMessage(ex);
                throw;
            }
        }

        #endregion

	}
}
