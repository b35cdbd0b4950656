using System;
using System.Text;
using System.Data.SQLite;
using System.IO;
using System.Transactions;
using Autodesk.Revit.RS.Common.ClientServer.Helper.Logging;
using Autodesk.Revit.RS.Common.ClientServer.Helper.Configuration;
using Autodesk.Revit.RS.Common.ClientServer.Helper.SQLite;
using Autodesk.Revit.RS.Common.ClientServer.DataContract.Model;
using Autodesk.Revit.RS.Common.ClientServer.PermissionSource.Exceptions;


namespace Autodesk.Revit.RS.Common.ClientServer.PermissionSource.SQLiteDbSource
{
    /// <summary>
    /// The permission source provider with sqlite database.
    /// </summary>
    public abstract class PermissionSQLiteDbSource : IPermissionSource, IDisposable
    {
        /// <summary>
        /// A static member holds the encoding of this database.
        /// Althrough we can get the encoding by PRAGMA encoding,
        /// But this require the db is opened and occupies a lock.
        /// We always know what encoding it is.
        /// </summary>
        protected static Encoding sPermissionFileEncoding = Encoding.Unicode;

        /* member members */
        protected string mDbPath;

        protected PermissionsFormatVersion mFormatVersion;

        protected string mTableName;

        /// <summary>
        /// This is the requested options by user.
        /// </summary>
        protected SourceOption mDatabaseOpenOptions;

        /// <summary>
        /// Indicate if the source in can be modified or readonly.
        /// </summary>
        protected bool mIsReadOnly;

        /// <summary>
        /// sqlite database connection
        /// </summary>
        protected SQLiteConnection mDbConnection;

        /// <summary>
        /// Create a new table in current open database with the specified format version.
        /// </summary>
        protected abstract void createNewTable();
        
        //----------------------------------------------------------------------
        //----------------------------------------------------------------------
        // this part are all not exposed methods
        // 
        #region not-exposed methods
        
        public abstract bool IsEmpty { get; }

        /// <summary>
        /// This overload opens the database without enlisting it in a transaction.
        /// </summary>
        public void openPermissionSource(string sourcePath, PermissionsFormatVersion formatVersion, SourceOption sourceOption, bool bReadOnly)
        {
            openPermissionSource(sourcePath, formatVersion, sourceOption, bReadOnly, null);
        }

        /// <summary>
        /// This throws if a connection is already held. On any failure the connection is closed and
        /// the exception rethrown: PermissionSource exceptions as they are, anything else wrapped
        /// as PermissionSourceOpenFailedException.
        /// </summary>
        public void openPermissionSource(string sourcePath, PermissionsFormatVersion formatVersion, SourceOption sourceOption, bool bReadOnly, Transaction transaction)
        {
            if (mDbConnection != null)
            {
                throw new PermissionSourceHasOpenedException(sourcePath);
            }
            mDbPath = sourcePath;
            mFormatVersion = formatVersion;

            mDatabaseOpenOptions = sourceOption;
            mIsReadOnly = bReadOnly;

            try
            {
                bool isNewlyCreatedDB = false;
                // This may throw PermissionSourceNotFoundException for Open on a missing file.
                // That exception passes through the first catch unchanged.
                if (checkIfNeedToCreateDatabase(mDbPath, mDatabaseOpenOptions))
                {
                    // create an empty database file.
                    SQLiteConnection.CreateFile(mDbPath);
                    isNewlyCreatedDB = true;

                    LogUtils.logComment("Create database: " + mDbPath);
                }

                mDbConnection =
                        new SQLiteConnection(makeConnectionString());

                mDbConnection.Open();

                // Enlisting is done by hand because the connection string sets Enlist to false.
                // This way only an explicitly passed transaction is joined.
                if (transaction != null)
                {
                    mDbConnection.EnlistTransaction(transaction);
                }

                if (!mIsReadOnly)
                {
                    // Tables are created only for a writable open, on a new file or on a format
                    // older than 2014. A read-only open never changes the schema.
                    if (isNewlyCreatedDB
                        || formatVersion < PermissionsFormatVersion.PermissionsDatabase2014)
                    {
                        createNewTable();
                    }
                }
            }
            catch (PermissionSourceException)
            {
                closePermissionSource();
                throw;
            }
            catch (Exception ex)
            {
                closePermissionSource();
                throw new PermissionSourceOpenFailedException(mDbPath, ex.Message);
            }
        }

        /// <summary>
        /// The connection is closed when it is in the Open state, and always released.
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
            mDbConnection.Dispose();
            mDbConnection = null;
        }
        #endregion // not-exposed methods end


        //----------------------------------------------------------------------
        //----------------------------------------------------------------------
        // this part are all not exposed properties
        // 
        #region not-exposed properties

        public bool IsOpened
        {
            get
            {
                return mDbConnection != null;
            }
        }

        public bool IsReadOnly
        {
            get
            {
                return mIsReadOnly;
            }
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

        public Encoding Encoding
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
        #endregion // not-exposed properties end


        //----------------------------------------------------------------------
        //----------------------------------------------------------------------
        // this part are all not exposed methods
        // 
        #region not-exposed methods
        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                closePermissionSource();
            }
        }
        #endregion // not-exposed methods end


        #region help methods
        // base implementation for all sqlite permission source provider
        //-------------------------
        protected virtual bool checkIfNeedToCreateDatabase(string dbPath, SourceOption sourceOption)
        {
            // The file is checked once, before the option is examined, for every option.
            bool dbExists = File.Exists(dbPath);
            switch(sourceOption)
            {
                // CreateNew always creates a file, even if one is already at the path.
                case SourceOption.CreateNew:
                    return true;                    

                case SourceOption.Open:
                    if (dbExists)
                    {
                        return false;
                    }
                    else
                    {
                        throw new PermissionSourceNotFoundException(dbPath);
                    }                    
                case SourceOption.OpenOrCreate:
                    if ( !dbExists)
                    {
                        return true;
                    }
                    return false;
            }

            // Any other option value does not create a file.
            return false;
        }

        /// <summary>
        /// Call this before any operation. It throws if nothing is open, or if a write is requested
        /// on a read-only open.
        /// </summary>
        protected void checkAccess(bool bNeedToWrite)
        {
            if (mDbConnection == null)
            {
                throw new PermissionSourceNotOpenedException(mDbPath, "the permission file is not opened");
            }

            if (bNeedToWrite && mIsReadOnly)
            {
                throw new PermissionSourceOutOfLockException(mDbPath, "the permission file is opened with readOnly.");
            }
        }

        private string makeConnectionString()
        {
            SQLiteConnectionStringBuilder connBuilder =
                new SQLiteConnectionStringBuilder();

            connBuilder.DataSource = mDbPath;
            // GUIDs are stored as 16-byte blobs rather than text, so readers and writers must use
            // this same setting.
            connBuilder.BinaryGUID = true;
            // CacheSize is counted in pages. With 4096-byte pages, 4000 pages is about 16 MB of
            // cache.
            connBuilder.CacheSize = 4000;
            // As we known that we'll use all records when open permission file
            // so we don't take care much about page size
            connBuilder.PageSize = 4096;
            // SQLite keeps no rollback journal for this connection.
            connBuilder.JournalMode = SQLiteJournalModeEnum.Off;
            connBuilder.ReadOnly = mIsReadOnly;
            connBuilder.SyncMode = SynchronizationModes.Normal;
            // Automatic enlistment in an ambient transaction is turned off, so only the
            // transaction passed to openPermissionSource is joined.
            connBuilder.Enlist = false;

            string connectionString = connBuilder.ToString();

            return connectionString;
        }
        #endregion
    }
}
