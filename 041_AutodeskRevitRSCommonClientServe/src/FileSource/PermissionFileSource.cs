namespace Autodesk.Revit.RS.Common.ClientServer.PermissionSource.FileSource
{
    using System;
    using System.IO;
    using System.Text;
    using Autodesk.Revit.RS.Common.ClientServer.Helper.Utils;
    using Autodesk.Revit.RS.Common.ClientServer.PermissionSource.Exceptions;
    using Autodesk.Revit.RS.Common.ClientServer.DataContract.Model;

    /// <summary>
    /// This is abstract class for file permission source
    /// </summary>
    abstract public class PermissionFileSource:  IPermissionSource
    {
        /// <summary>
        /// IPermissionSource.openPermissionSource
        /// </summary>
        /// <param name="sourcePath"></param>
        /// <param name="formatVersion"></param>
        /// <param name="sourceOption"></param>
        /// <param name="bReadOnly"></param>
        virtual public void openPermissionSource(string sourcePath, PermissionsFormatVersion formatVersion, SourceOption sourceOption, bool bReadOnly)
        {
            // Only one open at a time: a second open while the stream exists throws rather than
            // leaking the first stream and its lock.
            if (mFileStream != null)
            {
                throw new PermissionSourceHasOpenedException(mFilePath, "the file has been opened");
            }

            // Settings are stored before the file work because createPermissionSourceIfNeeded and
            // openPermissionFileStream read them from these fields.
            mFilePath = sourcePath;
            mFormatVersion = formatVersion;
            mSourceOption = sourceOption;
            mIsReadOnly = bReadOnly;

            // Any failure while creating or opening resets the path and stream, so IsOpened stays
            // false and the object can be opened again.
            try
            {
                // check if we need to create an empty file
                createPermissionSourceIfNeeded();
                openPermissionFileStream();
            }
            catch (Exception)
            {
                // The format version, source option and read-only flag keep the failed call's
                // values; only the path and stream are reset.
                mFilePath = string.Empty;
                mFileStream = null;
                throw;
            }
        }

        /// <summary>
        /// IPermissionSource.openPermissionSource(not be implemented in file permission source)
        /// </summary>
        public virtual void openPermissionSource(string sourcePath, PermissionsFormatVersion formatVersion, SourceOption sourceOption, bool bReadOnly, System.Transactions.Transaction transaction)
        {
            // File sources cannot join a System.Transactions transaction, so this overload always
            // throws.
            throw new NotSupportedException("There is no transaction for file source");
        }

        /// <summary>
        /// IPermissionSource.closePermissionSource
        /// </summary>
        virtual public void closePermissionSource()
        {
            // The path is cleared even if nothing was open, so calling close twice is harmless.
            mFilePath = string.Empty;

            if (mFileStream != null)
            {
                // Closing the stream releases the FileShare lock taken in
                // openPermissionFileStream.
                mFileStream.Close();
                mFileStream = null;
            }
        }

        /// <summary>
        /// IPermissionSource.IsOpened
        /// </summary>
        public bool IsOpened
        {
            get 
            {
                // Open state is judged only by whether the stream exists, not by the path.
                return mFileStream != null;
            }
        }

        /// <summary>
        /// IPermissionSource.IsReadOnly
        /// </summary>
        public bool IsReadOnly
        {
            get 
            {
                return mIsReadOnly;
            }
        }

        /// <summary>
        /// IPermissionSource.SourcePath
        /// </summary>
        public string SourcePath
        {
            get
            {
                return mFilePath;
            }
        }

        /// <summary>
        /// Encoding for reading and writing
        /// </summary>
        public Encoding Encoding
        {
            get
            {
                return PermissionFileSource.sPermissionFileEncoding;
            }
        }

        /// <summary>
        /// Check if the file size is 0
        /// </summary>
        virtual public bool IsEmpty
        {
            get
            {
                // Asking for emptiness needs an open stream; a closed source throws instead of
                // reporting empty.
                if (mFileStream == null)
                {
                    throw new PermissionSourceNotOpenedException(mFilePath, "the file is not opened");
                }

                // A zero-length file is how a freshly created source looks, so readers treat it as
                // holding no records.
                return mFileStream.Length == 0;
            }
        }

        /// <summary>
        /// IPermissionSource.FormatVersion
        /// </summary>
        public PermissionsFormatVersion FormatVersion
        {
            get
            {
                return mFormatVersion;
            }
        }

        #region IDisposable Members

        /// <summary>
        /// some tasks
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            // No finalizer is declared here, so this only matters for derived classes that add
            // one.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// IDisposable (The Dispose(bool disposing) executes in two distinct scenarios.
        /// </summary>
        /// <param name="disposing">
        /// If disposing equals true, the method has been called directly or indirectly by a user's code. 
        /// Managed and unmanaged resources can be disposed.
        /// When disposing is false, the method has been called by the runtime from inside the finalizer and 
        /// you should not reference other objects. Only unmanaged resources can be disposed.
        /// </param>
        /// <seealso cref="IDisposable">Allowing client code to determine whether 
        /// a resource was successfully disposed.</seealso>
        protected virtual void Dispose(bool disposing)
        {
            // Closing touches managed objects, so it runs only on an explicit Dispose, never from
            // a finalizer.
            if (disposing)
            {
                closePermissionSource();
            }
        }

        #endregion


        /***************************************/
        // protected methods
        /***************************************/

        /// <summary>
        /// Create empty permission source already exits if needed
        /// </summary>
        protected void createPermissionSourceIfNeeded()
        {
            // The path defaults to an empty string, so this catches only an explicit null passed
            // to open.
            if (mFilePath == null)
            {
                throw new ArgumentNullException("mFilePath is null", (Exception)null);
            }

            bool bCreateFlag = false;

            switch (this.mSourceOption)
            {
                // Open requires an existing file and never creates one.
                case SourceOption.Open:
                    if (!File.Exists(mFilePath))
                    {
                        throw new PermissionSourceNotFoundException(mFilePath, "the file does not exist");
                    }

                    bCreateFlag = false;

                    break;
                // CreateNew always creates, and FileMode.Create in createEmptyPermissionSource
                // truncates an existing file to zero length.
                case SourceOption.CreateNew:
                    bCreateFlag = true;

                    break;
                // OpenOrCreate creates only when the file is missing, keeping existing data.
                case SourceOption.OpenOrCreate:
                    if (!File.Exists(mFilePath))
                    {
                        bCreateFlag = true;
                    }
                    else
                    {
                        bCreateFlag = false;
                    }

                    break;
                default:
                    throw new ArgumentException("Unknown SourceOption");
            }

            // The parent folder must exist before FileMode.Create can make the file.
            if (bCreateFlag)
            {
                try
                {
                    // Any failure in the directory step, including a path with no directory part,
                    // is reported as a create failure and its original message is dropped.
                    string parentDirectory = Path.GetDirectoryName(mFilePath);
                    if (!Directory.Exists(parentDirectory))
                    {
                        Directory.CreateDirectory(parentDirectory);
                    }
                }
                catch (Exception)
                {
                    throw new PermissionSourceCreateFailedException(mFilePath, "failed to create parent's folder");
                }

                createEmptyPermissionSource();
            }
        }

        /// <summary>
        /// open the permission file stream
        /// </summary>
        virtual protected void openPermissionFileStream()
        {
            // Read-only opens let other readers share the file; read-write opens take it
            // exclusively so no one else reads or writes during an update.
            FileAccess desiredAccess;
            FileShare desiredShare;

            // type of file io require if read only, we request only read lock, or we request all lock.
            if (mIsReadOnly)
            {
                desiredAccess = FileAccess.Read;
                desiredShare = FileShare.Read;
            }
            else
            {
                desiredAccess = FileAccess.ReadWrite;
                desiredShare = FileShare.None;
            }

            try
            {
                // FileMode.Open is used because any needed file was already created, so a missing
                // file here means something went wrong.
                mFileStream = new AtomFileStream(mFilePath, FileMode.Open, desiredAccess, desiredShare);
            }
            catch (Exception e)
            {
                // The stream is cleared so IsOpened stays false after a failed open.
                mFileStream = null;

                // Only the inner message is kept; the original exception is not chained.
                throw new PermissionSourceOpenFailedException(mFilePath, e.Message);
            }
        }

        /// <summary>
        /// Check that the permission file is opened with the required access
        /// </summary>
        /// <param name="bToReadOnly"></param>
        protected void checkAccess(bool bToReadOnly)
        {
            // check if file has closed
            if (mFileStream == null)
            {
                // Every read or write first needs an open stream.
                throw new PermissionSourceNotOpenedException(mFilePath, "the permission file is not opened");
            }

            // check if permission file opened as write, but we want lock it as readOnly
            if (!bToReadOnly && mIsReadOnly)
            {
                // Write access is refused when the source was opened read-only; read access works
                // in either mode.
                throw new PermissionSourceOutOfLockException(mFilePath, "the permission file is opened ONLY with readOnly");
            }
        }

        /// <summary>
        /// create an empty file for permission
        /// </summary>
        virtual protected void createEmptyPermissionSource()
        {
            try
            {
                // This leaves a zero-length file, which later loads as empty lists and an empty
                // user table.
                using (FileStream fileStream = new FileStream(mFilePath, FileMode.Create, FileAccess.Write))
                {
                    fileStream.Close();
                }
            }
            catch (Exception e)
            {
                // Create failures from any cause are turned into one exception type carrying the
                // path.
                throw new PermissionSourceCreateFailedException(mFilePath, e.Message);
            }
        }

        /***************************************/
        // members
        /***************************************/

        /// <summary>
        /// Unicode
        /// </summary>
        protected static Encoding sPermissionFileEncoding = Encoding.Unicode;

        /// <summary>
        /// The file path for permission
        /// </summary>
        protected string mFilePath = string.Empty;
        /// <summary>
        /// PermissionsFormatVersion
        /// </summary>
        protected PermissionsFormatVersion mFormatVersion;
        /// <summary>
        /// SourceOption
        /// </summary>
        protected SourceOption mSourceOption;
        /// <summary>
        /// whether it should be locked readonly
        /// </summary>
        protected bool mIsReadOnly;

        /// <summary>
        /// AtomFileStream for reading and writing the permission file
        /// </summary>
        protected AtomFileStream mFileStream;
    }
}
