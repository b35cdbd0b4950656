/*
 * Defines the kinds of record the upload tracker file holds and the one-line text form of each. A
 * File record is written as the bare file name. Each exception kind is written as a fixed prefix
 * ending in '|' followed by the file name. deserializeRecord reverses this by testing the prefixes
 * and treats a line with none of them as a File record. Only the kind and the file name survive a
 * round trip; reading back builds a fresh exception of the matching type from the file name alone.
 */
using System;
using System.Collections.Generic;
using Autodesk.Revit.RS.Common.ClientServer.Helper.Exceptions;
using Autodesk.Revit.RS.Common.ClientServer.Helper.Utils;
using System.IO;
using Autodesk.Revit.RS.Common.ClientServer.DataContract.Locks;
using System.ServiceModel;

namespace Autodesk.Revit.RS.Common.ClientServer.Helper
{
    public enum RecordTypes
    {
        File,
        CommonException,
        DataLockAbortedException,
        PermissionLockAbortedException
    };

    public class AsyncUploadTrackerRecord
    {
        /// <summary>
        /// These prefixes are the serialized markers, so a file name that itself starts with one of
        /// them reads back as an exception record instead of a File record.
        /// </summary>
        private static string sCommonExceptionDelimiter = "CommonException|";
        private static string sDataLockAbortedExceptionDelimiter = "DataLockAbortedException|";
        private static string sPermissionLockAbortedExceptionDelimiter = "PermissionLockAbortedException|";

        public string FileName { get; set; }
        public RecordTypes RecordType { get; set; }
        public Exception Exception { get; set; }

        /// <summary>
        /// Used by deserializeRecord. A File record carries no exception, and every other type gets
        /// a new exception built from the file name alone. Any value outside the two lock-aborted
        /// types falls to AsynchronousFileUploadException.
        /// </summary>
        public AsyncUploadTrackerRecord(RecordTypes recType, string filename)
        {
            RecordType = recType;
            FileName = filename;
            if (recType == RecordTypes.File)
            {
                Exception = null;
            }
            else if (recType == RecordTypes.DataLockAbortedException)
            {
                Exception = new DataStorageDataLockAbortedException(filename);
            }
            else if (recType == RecordTypes.PermissionLockAbortedException)
            {
                Exception = new DataStoragePermissionLockAbortedException(filename);
            }
            else
            {   
                Exception = new AsynchronousFileUploadException(filename);
            }
        }

        /// <summary>
        /// Classifies a caught exception by its exact fault type and keeps it as the inner
        /// exception. Anything that is not one of the two lock-aborted faults becomes a
        /// CommonException record.
        /// </summary>
        public AsyncUploadTrackerRecord(Exception exception, string filename)
        {
            if (exception is FaultException<DataLockAbortedFault>)
            {
                RecordType = RecordTypes.DataLockAbortedException;
                Exception = new DataStorageDataLockAbortedException(filename, exception);
            }
            else if (exception is FaultException<PermissionLockAbortedFault>)
            {
                RecordType = RecordTypes.PermissionLockAbortedException;
                Exception = new DataStoragePermissionLockAbortedException(filename, exception);
            }
            else
            {
                RecordType = RecordTypes.CommonException;
                Exception = new AsynchronousFileUploadException(filename, exception);
            }
            FileName = filename;
        }

        /// <summary>
        /// Also serves as the serialized form. For example, a DataLockAbortedException record for
        /// "m.dat" gives "DataLockAbortedException|m.dat".
        /// </summary>
        public override string ToString()
        {
            if (RecordType == RecordTypes.File)
            {
                return FileName;
            }
            else
            {
                string delimiter;
                if (RecordType == RecordTypes.DataLockAbortedException)
                {
                    delimiter = sDataLockAbortedExceptionDelimiter;
                }
                else if (RecordType == RecordTypes.PermissionLockAbortedException)
                {
                    delimiter = sPermissionLockAbortedExceptionDelimiter;
                }
                else
                {
                    delimiter = sCommonExceptionDelimiter;
                }

                return delimiter + FileName;
            }
        }

        public static string serializeRecord(AsyncUploadTrackerRecord rec)
        {
            return rec.ToString();
        }
        /// <summary>
        /// No prefix is a leading part of another, so the order of the tests does not change the
        /// result. For example, "PermissionLockAbortedException|m.dat" yields type
        /// PermissionLockAbortedException with file name "m.dat".
        /// </summary>
        public static AsyncUploadTrackerRecord deserializeRecord(string strValue)
        {
            RecordTypes recType;
            string fileName;

            if (strValue.StartsWith(sDataLockAbortedExceptionDelimiter))
            {
                fileName = strValue.Remove(0, sDataLockAbortedExceptionDelimiter.Length);
                recType = RecordTypes.DataLockAbortedException;

            }
            else if (strValue.StartsWith(sPermissionLockAbortedExceptionDelimiter))
            {
                fileName = strValue.Remove(0, sPermissionLockAbortedExceptionDelimiter.Length);
                recType = RecordTypes.PermissionLockAbortedException;
            }
            else if (strValue.StartsWith(sCommonExceptionDelimiter))
            {
                fileName = strValue.Remove(0, sCommonExceptionDelimiter.Length);
                recType = RecordTypes.CommonException;
            }
            else
            {
                fileName = strValue;
                recType = RecordTypes.File;
            }

            return new AsyncUploadTrackerRecord(recType, fileName);
        }
    }
}
