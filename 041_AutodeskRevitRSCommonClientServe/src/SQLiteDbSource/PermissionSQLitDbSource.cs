using System;
using Autodesk.Revit.RS.Common.ClientServer.PermissionSource.Exceptions;
using Autodesk.Revit.RS.Common.ClientServer.DataContract.Model;
using Autodesk.Revit.RS.Common.ClientServer.Helper.Utils;
using System.Text;
using System.Data.SQLite;

namespace Autodesk.Revit.RS.Common.ClientServer.PermissionSource.SQLiteDbSource
{
    /// <summary>
    /// This is a base class for permission source which stores the data in SQLite database.
    /// </summary>
    public abstract class PermissionSQLitDbSource : IPermissionSource, IDisposable
    {
        protected string mDbPath;
        protected PermissionsFormatVersion mFormatVersion;
        protected string mTableName;
        protected SourceOption mDatabaseOpenOptions;
        protected bool mIsReadOnly;
        protected SQLiteConnection mDbConnection;

        protected static Encoding sPermissionFileEncoding = Encoding.Unicode;

        abstract public bool IsEmpty
        {
            get;
        }

        #region General Methods

        /// <summary>
        /// Opens the permission source.
        /// </summary>
        /// <param name="sourcePath">The permission source path.</param>
        /// <param name="formatVersion">The permission format version.</param>
        /// <param name="sourceOption">The permission source open option.</param>
        /// <param name="bReadOnly">True to open the permission source as read-only.</param>
        public void openPermissionSource(string sourcePath, PermissionsFormatVersion formatVersion, SourceOption sourceOption, bool bReadOnly)
        {
            // Only one file can be open per instance, so closePermissionSource must run before
            // this object can open another one.
            if (mDbConnection != null)
            {
                // Has already opened a permission source and not give up the database connection, so throw exception now.
                throw new PermissionSourceHasOpenedException(sourcePath);
            }

            // These are stored before the try block so that both catch clauses can still name the
            // path in the exception they raise.
            mDbPath = sourcePath;
            mFormatVersion = formatVersion;
            mDatabaseOpenOptions = sourceOption;
            mIsReadOnly = bReadOnly;

            // Any failure here closes the connection and resets it to null, so a failed open
            // leaves the object able to try again. Permission source exceptions pass through
            // unchanged and all others are wrapped with the path.
            try
            {
                bool bNeedToCreateNew = false;

                // For CreateNew this is true even when the file exists, and CreateFile then
                // replaces it with an empty file, so the earlier permissions are lost.
                if (checkIfNeedToCreateDatabase(mDbPath, mDatabaseOpenOptions))
                {
                    // Can't open an existing permission source and need to create a new one. So create the new database file
                    // and initialize its data as empty.
                    SQLiteConnection.CreateFile(mDbPath);
                    bNeedToCreateNew = true;
                    LogUtils.logComment("Create database: " + mDbPath);
                }
                // if no database file exists and we need to create a new table, SQLite new connection will implicitly create a new one.
                mDbConnection = new SQLiteConnection(makeConnectionString());
                // The table can only be created on an open connection, so createNewTable has to
                // come after Open.
                mDbConnection.Open();
                if (bNeedToCreateNew)
                {
                    createNewTable();
                }
            }
            catch (PermissionSourceException)
            {
                // Already an OBIM permission source exception, don't need to wrap it again.
                closePermissionSource();
                throw;
            }
            catch (Exception ex)
            {
                // Clean up the database connection if any exeception happens during the openPermissionSource.
                closePermissionSource();
                throw new PermissionSourceOpenFailedException(mDbPath, ex.Message);
            }
        }

        /// <summary>
        /// This method closes a permission source.
        /// It is virtual in case derived class needs additional source clean-up.
        /// </summary>
        public virtual void closePermissionSource()
        {
            if (mDbConnection == null)
            {
                return;
            }

            if (mDbConnection.State == System.Data.ConnectionState.Open)
            {
                mDbConnection.Close();
            }
            // IsOpened and checkAccess test this field, and clearing it is what lets
            // openPermissionSource be called again.
            mDbConnection = null;
        }

        #endregion

        #region Properties

        public bool IsOpened
        {
            get
            {
                return (mDbConnection != null);
            }
        }

        public bool IsReadOnly
        {
            get { return mIsReadOnly; }
        }

        public string SourcePath
        {
            get
            {
                return mDbPath;
            }
            set
            {
                mDbPath = value;
            }
        }

        public System.Text.Encoding Encoding
        {
            get
            {
                return sPermissionFileEncoding;
            }
        }

        public PermissionsFormatVersion FormatVersion
        {
            get
            {
                return mFormatVersion;
            }
        }
        #endregion

        #region IDisposable Methods

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Only the connection needs releasing and it is a managed object, so nothing is done when
        /// disposing is false.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                closePermissionSource();
            }
        }

        #endregion

        #region Helper Methods
        abstract protected void createNewTable();

        /// <summary>
        /// Check if the database connection needs to be created.
        /// </summary>
        /// <param name="dbPath">Database file path.</param>
        /// <param name="sourceOption">Permission source open option.</param>
        /// <returns></returns>
        protected virtual bool checkIfNeedToCreateDatabase(string dbPath, SourceOption sourceOption)
        {
            bool bSourceExists = System.IO.File.Exists(dbPath);

            switch (sourceOption)
            {
                case SourceOption.CreateNew:
                    {
                        return true;
                    }
                case SourceOption.Open:
                    {
                        if (bSourceExists == false)
                        {
                            throw new PermissionSourceNotFoundException(dbPath);
                        }
                        else
                        {
                            // Permission file exists, open it.
                            return false;
                        }
                    }
                case SourceOption.OpenOrCreate:
                    {
                        if (bSourceExists == false)
                        {
                            return true;
                        }
                        else
                        {
                            // Permission file exists, open it.
                            return false;
                        }
                    }
                // Any other option opens the file as existing, without checking that it is there.
                default:
                    {
                        return false;
                    }
            }
        }

        /// <summary>
        /// Reads only need an open connection, and writes also need the source not to be opened
        /// read-only.
        /// </summary>
        protected void checkAccess(bool bNeedToWrite)
        {
            if (mDbConnection == null)
            {
                throw new PermissionSourceNotOpenedException(mDbPath, "the permission file is not opened");
            }
            else if (bNeedToWrite && mIsReadOnly)
            {

                throw new PermissionSourceOutOfLockException(mDbPath, "the permission file is opened with readOnly.");
            }
        }

        private string makeConnectionString()
        {
            SQLiteConnectionStringBuilder connectBuilder = new SQLiteConnectionStringBuilder();
            connectBuilder.DataSource = mDbPath;
            // GUIDs are stored as 16-byte blobs. Existing files only match GUID lookups made with
            // the same setting, so this must stay fixed.
            connectBuilder.BinaryGUID = true;
            // This is counted in pages, so 4000 pages of 4096 bytes give about 16 MB of cache.
            connectBuilder.CacheSize = 4000;
            // SQLite applies the page size only when the file is created, and later opens keep the
            // file's own page size.
            connectBuilder.PageSize = 4096;
            // No rollback journal is kept, so an interrupted write is not rolled back.
            connectBuilder.JournalMode = SQLiteJournalModeEnum.Off;
            connectBuilder.ReadOnly = mIsReadOnly;
            connectBuilder.SyncMode = SynchronizationModes.Normal;

            return connectBuilder.ToString();
        }

        #endregion
    }
}
