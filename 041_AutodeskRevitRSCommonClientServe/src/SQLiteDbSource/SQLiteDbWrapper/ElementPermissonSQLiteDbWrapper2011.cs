/*
 * Stores element permission records in a SQLite table named ElementPermissions, building every SQL
 * text once in the static constructor and creating each SQLiteCommand lazily, on first use, from
 * the connection given to the constructor. The protected overrides hand the base wrapper its
 * connection, commands and row reader, while readUpdatedRecords and readCheckedOutRecords run
 * change and ownership queries directly. All commands share one SQLiteParameter per column, so
 * values filled by a getter stay in place until the next getter or method overwrites them. Status
 * encodes row state: 0 marks a deleted row that is kept in the table, 1 an owner that is no one or
 * unassigned, and 2 any other owner.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using Autodesk.Revit.RS.Common.ClientServer.DataContract.Model;
using Autodesk.Revit.RS.Common.ClientServer.Helper.SQLite;
using Autodesk.Revit.RS.Common.ClientServer.PermissionSource.Exceptions;
using Autodesk.Revit.RS.Common.ClientServer.Helper;

namespace Autodesk.Revit.RS.Common.ClientServer.PermissionSource.SQLiteDbSource.SQLiteDbWrapper
{
    /// <summary>
    /// SQLiteDb wrapper that read/write ElementPermission from/to the database.
    /// </summary>
    internal class ElementPermissonSQLiteDbWrapper2011 : ElementPermissonSQLiteDbWrapperBase
    {
        /// <summary>
        /// Enum order must match the column order of the CREATE TABLE text, because every read uses
        /// SELECT * and indexes columns by (int)Columns value; for example OriginalElementId is
        /// ordinal 1. FirstCol and LastCol bound the loops that fill arrays of LastCol+1 = 6
        /// entries.
        /// </summary>
        private enum Columns { ID, OriginalElementId, ElementGuid, GrantDate, UserId, Status,
                               FirstCol = ID, LastCol = Status};
        /// <summary>
        /// SQL texts are built once per type in the static constructor and shared by all instances.
        /// </summary>
        private static readonly string    sTableName;
        private static readonly string[]  sColNames;
        private static readonly string    sCreateTableCmdText;
        private static readonly string    sCreateIndexCmdText;
        private static readonly string    sContainCmdText;
        private static readonly string    sGetSizeCmdText;
        private static readonly string    sIsEmptyCmdText;
        private static readonly string    sReadOneCmdText;
        private static readonly string    sReadGroupCmdText;
        private static readonly string    sReadAllCmdText;
        private static readonly string    sInsertCmdText;
        private static readonly string    sUpdateCmdText;
        private static readonly string    sReadUpdatedRecordsSinceThisEpisodeCmdText;
        private static readonly string    sReadCheckedOutRecordsCmdText;
        private static readonly string    sDropTableCmdText;

        /// <summary>
        /// One parameter per column, indexed by Columns and shared by every command; a value set
        /// through one command is what the next command using that column binds unless it is set
        /// again.
        /// </summary>
        private SQLiteParameter[]         mParameters;
        /// <summary>
        /// Every command is created from this connection; Dispose releases the commands but does
        /// not dispose the connection.
        /// </summary>
        private SQLiteConnection          mDbConnection;
        /// <summary>
        /// Each command field is null until its getter or method first runs, and is then reused for
        /// the wrapper's lifetime.
        /// </summary>
        private SQLiteCommand             mCreateTableCmd;
        private SQLiteCommand[]           mCreateIndexCmds;
        private SQLiteCommand             mDropTableCmd;
        private SQLiteCommand             mContainCmd;
        private SQLiteCommand             mGetSizeCmd;
        private SQLiteCommand             mIsEmptyCmd;
        private SQLiteCommand             mReadOneCmd;
        private SQLiteCommand             mReadGroupCmd;
        private SQLiteCommand             mReadAllCmd;
        private SQLiteCommand             mInsertCmd;
        private SQLiteCommand             mUpdateCmd;
        private SQLiteCommand             mReadUpdatedRecordsSinceThisEpisodeCmd;
        private SQLiteCommand             mReadCheckedOutRecordsCmd;
        #region Constructors and Initializers
        /// <summary>
        /// Static constructor, and compose the SQLite commands at static time if possible.
        /// </summary>
        static ElementPermissonSQLiteDbWrapper2011()
        {
            // Table Name
            sTableName          = "ElementPermissions";
            // Column Names
            sColNames           = new string[(int)Columns.LastCol+1];
            // Column names come straight from enum member names via Enum.GetName, so renaming a
            // member renames the database column; for example sColNames[5] is "Status".
            for (Columns col = Columns.FirstCol; col <= Columns.LastCol; ++col)
                sColNames[(int)col] = Enum.GetName(typeof(Columns), col);

            // ID is an autoincrementing key, so inserts omit it and SQLite assigns it; IF NOT
            // EXISTS lets table creation run against a database that already has the table without
            // error.
            sCreateTableCmdText = String.Format("CREATE TABLE IF NOT EXISTS {0} ({1} INTEGER PRIMARY KEY AUTOINCREMENT, {2} INTEGER,"
                                                                            + "{3} GUID,{4} INTEGER,{5} INTEGER, {6} INTEGER)",
                                                    sTableName,
                                                    sColNames[(int)Columns.ID],
                                                    sColNames[(int)Columns.OriginalElementId],
                                                    sColNames[(int)Columns.ElementGuid],
                                                    sColNames[(int)Columns.GrantDate],
                                                    sColNames[(int)Columns.UserId],
                                                    sColNames[(int)Columns.Status]);
            // Composite index named OriginalElementId_ElementGuid on the column pair that the
            // contain, read-one and update statements filter on.
            sCreateIndexCmdText = String.Format("CREATE INDEX IF NOT EXISTS {0}_{1} ON {2}({0},{1})", sColNames[(int)Columns.OriginalElementId], sColNames[(int)Columns.ElementGuid], sTableName);
            // LIMIT 1 returns at most one row, so existence is known from whether any row comes
            // back at all.
            sContainCmdText     = String.Format("SELECT 1 FROM {0} WHERE {1} = ? AND {2} = ? LIMIT 1", sTableName, sColNames[(int)Columns.OriginalElementId],
                                                                                                                                  sColNames[(int)Columns.ElementGuid]);
            // Neither the count nor the emptiness check filters on Status, so rows marked deleted
            // with Status 0 are included in both.
            sGetSizeCmdText     = String.Format("SELECT COUNT(*) FROM {0}", sTableName);
            sIsEmptyCmdText     = String.Format("SELECT 1 FROM {0} LIMIT 1", sTableName);
            sReadOneCmdText     = String.Format("SELECT * FROM {0} WHERE {1} = ? AND {2} = ?", sTableName, sColNames[(int)Columns.OriginalElementId], sColNames[(int)Columns.ElementGuid]);
            // Group read returns every row, Status 0 included, in ID order, whereas the read-all
            // query keeps only Status > 0, i.e. rows not marked deleted.
            sReadGroupCmdText   = String.Format("SELECT * FROM {0} ORDER BY {1} ASC", sTableName, sColNames[(int)Columns.ID]);
            sReadAllCmdText     = String.Format("SELECT * FROM {0} WHERE {1} > 0 ORDER BY {2} ASC", sTableName, sColNames[(int)Columns.Status], sColNames[(int)Columns.ID]);
            // The five placeholders are bound in the order getInsertCmd adds its parameters, which
            // follows this column list.
            sInsertCmdText      = String.Format("INSERT INTO {0} ({1}, {2}, {3}, {4}, {5}) VALUES (?,?,?,?,?)",
                                                sTableName,
                                                sColNames[(int)Columns.OriginalElementId],
                                                sColNames[(int)Columns.ElementGuid],
                                                sColNames[(int)Columns.GrantDate],
                                                sColNames[(int)Columns.UserId],
                                                sColNames[(int)Columns.Status]);

            // The placeholder order, SET GrantDate, UserId, Status and then WHERE
            // OriginalElementId, ElementGuid, must match the order in which getUpdateCmd adds
            // parameters.
            sUpdateCmdText      = String.Format("UPDATE {0} SET {1}=?, {2}=?, {3}=? WHERE {4}=? AND {5}=?",
                                                sTableName,
                                                sColNames[(int)Columns.GrantDate],
                                                sColNames[(int)Columns.UserId],
                                                sColNames[(int)Columns.Status],
                                                sColNames[(int)Columns.OriginalElementId],
                                                sColNames[(int)Columns.ElementGuid]);

            // Selects rows whose GrantDate is later than the bound episode value and whose Status
            // is 0 or 1; rows with Status 2 are returned by the checked-out query instead.
            sReadUpdatedRecordsSinceThisEpisodeCmdText = String.Format("SELECT * FROM {0} WHERE {1} > ? AND {2} < 2", sTableName, sColNames[(int)Columns.GrantDate], sColNames[(int)Columns.Status]);

            // Status is compared with the literal 2, so this selects rows whose owner was neither
            // no one nor unassigned when they were last written.
            sReadCheckedOutRecordsCmdText = String.Format("SELECT * FROM {0} WHERE {1} = 2", sTableName, sColNames[(int)Columns.Status]);

            // IF EXISTS lets the drop succeed whether or not the table is present.
            sDropTableCmdText   = String.Format("DROP TABLE IF EXISTS {0}", sTableName);
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="dbConnection">SQLite connection</param>
        public ElementPermissonSQLiteDbWrapper2011(SQLiteConnection dbConnection)
        {
            mDbConnection           = dbConnection;
            // Sized LastCol+1 so that each Columns value indexes its own parameter.
            mParameters             = new SQLiteParameter[(int)Columns.LastCol+1];
            // Create and initialize parameters
            for (Columns col = Columns.FirstCol; col <= Columns.LastCol; ++col)
            {
                // Names such as "@Status" are set, but the statements use ? placeholders, so each
                // command binds its parameters in the order they were added to its collection.
                mParameters[(int)col]   = new SQLiteParameter("@" + sColNames[(int)col]);
            }
        }
        #endregion ~Constructors

        #region IDisposable
        protected override void Dispose(Boolean disposing)
        {
            // Commands are released only when disposing is true; the null checks cover commands
            // whose getter never ran.
            if (disposing)
            {
                if (mCreateTableCmd != null) mCreateTableCmd.Dispose();
                if (mCreateIndexCmds != null)
                {
                    // Every array entry is created together with the array in getCreateIndexCmds,
                    // so the entries are not null-checked.
                    for (int i = 0; i < mCreateIndexCmds.Length; ++i)
                        mCreateIndexCmds[i].Dispose();
                    mCreateIndexCmds = null;
                }
                if (mDropTableCmd != null) mDropTableCmd.Dispose();
                if (mContainCmd != null) mContainCmd.Dispose();
                if (mGetSizeCmd != null) mGetSizeCmd.Dispose();
                if (mIsEmptyCmd != null) mIsEmptyCmd.Dispose();
                if (mReadOneCmd != null) mReadOneCmd.Dispose();
                if (mReadGroupCmd != null) mReadGroupCmd.Dispose();
                if (mReadAllCmd != null) mReadAllCmd.Dispose();
                if (mInsertCmd != null) mInsertCmd.Dispose();
                if (mUpdateCmd != null) mUpdateCmd.Dispose();
                if (mReadUpdatedRecordsSinceThisEpisodeCmd != null) mReadUpdatedRecordsSinceThisEpisodeCmd.Dispose();
                if (mReadCheckedOutRecordsCmd != null) mReadCheckedOutRecordsCmd.Dispose();
            }
            // The base wrapper's disposal runs after this class has released its commands.
            base.Dispose(disposing);
        }
        #endregion ~IDisposable
        #region Utility Methods
        /// <summary>
        /// Read any checked out records.
        /// </summary>
        /// <param name="checkedOutElements">A collection of element get checked out.</param>
        public void readCheckedOutRecords(ICollection<PermissionRecord> checkedOutElements)
        {
            // Initialize command
            if (mReadCheckedOutRecordsCmd == null)
            {
                // Created on the first call only; later calls reuse the same command.
                mReadCheckedOutRecordsCmd     = mDbConnection.CreateCommand();
                mReadCheckedOutRecordsCmd.CommandText = sReadCheckedOutRecordsCmdText;

                mReadCheckedOutRecordsCmd.Parameters.Add(mParameters[(int)Columns.Status]);
            }

            // The using block disposes the reader even when reading or adding a record throws.
            using (SQLiteDataReader dataReader = mReadCheckedOutRecordsCmd.ExecuteReaderWithRetry())
            {
                while (dataReader.Read())
                {
                    bool isMarkedDelete = false;
                    PermissionRecord record = readOneRecord(dataReader, out isMarkedDelete);
                    // The query only returns Status 2 rows, and readOneRecord flags only Status 0,
                    // so every row read here is added.
                    if (!isMarkedDelete)
                        checkedOutElements.Add(record);
                }
            }
        }
        /// <summary>
        /// Read update records since an Episode.
        /// </summary>
        /// <param name="id">Episode id</param>
        /// <param name="updatedElements">A set of updated Records</param>
        /// <param name="deletedElements">A set of deleted Records</param>
        public void readUpdatedRecords(EpisodeId id, ICollection<PermissionRecord> updatedElements, ICollection<ElementPermissionId> deletedElements)
        {
            // Initialize command
            if (mReadUpdatedRecordsSinceThisEpisodeCmd == null)
            {
                // Created on the first call; the only parameter it binds is GrantDate.
                mReadUpdatedRecordsSinceThisEpisodeCmd  = mDbConnection.CreateCommand();
                mReadUpdatedRecordsSinceThisEpisodeCmd.CommandText  = sReadUpdatedRecordsSinceThisEpisodeCmdText;

                mReadUpdatedRecordsSinceThisEpisodeCmd.Parameters.Add(mParameters[(int)Columns.GrantDate]);
            }

            // When id is not valid, GrantDate keeps whatever value was last assigned to the shared
            // parameter by any command that uses it.
            if (id.isValid())
                mParameters[(int)Columns.GrantDate].Value       = id.asInteger();

            using (SQLiteDataReader dataReader = mReadUpdatedRecordsSinceThisEpisodeCmd.ExecuteReaderWithRetry())
            {
                // A null reader or an empty result returns early and leaves both collections
                // unchanged.
                if (dataReader == null || !dataReader.HasRows)
                    return;
                while (dataReader.Read())
                {
                    try
                    {
                        bool isMarkedDelete = false;
                        PermissionRecord record = readOneRecord(dataReader, out isMarkedDelete);
                        // Status is read again because readOneRecord only reports whether it is 0.
                        // Example: a row with GrantDate 7 and Status 0, read for episode 5, adds
                        // just its id to deletedElements, and a Status 1 row adds the whole record
                        // to updatedElements.
                        int status = dataReader.GetInt16((int)Columns.Status);
                        if (status == 0)
                            deletedElements.Add(record.PermElementId as ElementPermissionId);
                        else if (status == 1)
                            updatedElements.Add(record);
                    }
                    catch (Exception ex)
                    {
                        // Any failure while reading or adding a row, including one already wrapped
                        // by readOneRecord, is rethrown as corruption of the database named by the
                        // connection, keeping only the message.
                        throw new PermissionSourceCorruptionException(mDbConnection.Database, ex.Message);
                    }
                }
            }
        }
        #endregion ~Utility Methods

        #region SQLite command getters
        /// <summary>
        /// Get the SQLite connection.
        /// </summary>
        protected override SQLiteConnection getDbConnection()
        {
            return mDbConnection;
        }
        /// <summary>
        /// Get the SQLite command that creating the table.
        /// </summary>
        protected override SQLiteCommand getCreateTableCmd()
        {
            if (mCreateTableCmd == null)
            {
                // Lazily created, like every other getter here, and bound to mDbConnection.
                mCreateTableCmd     = mDbConnection.CreateCommand();
                mCreateTableCmd.CommandText = sCreateTableCmdText;
            }
            return mCreateTableCmd;
        }
        /// <summary>
        /// Get the SQLite command that creating the index.
        /// </summary>
        protected override SQLiteCommand[] getCreateIndexCmds()
        {
            if (mCreateIndexCmds == null)
            {
                // A single index command is built, returned as a one-element array to match the
                // override's return type.
                mCreateIndexCmds = new SQLiteCommand[1];
                mCreateIndexCmds[0] = mDbConnection.CreateCommand();
                mCreateIndexCmds[0].CommandText = sCreateIndexCmdText;
            }
            return mCreateIndexCmds;
        }
        /// <summary>
        /// Get the SQLite command that dropping the table.
        /// </summary>
        protected override SQLiteCommand getDropTableCmd()
        {
            if (mDropTableCmd == null)
            {
                mDropTableCmd     = mDbConnection.CreateCommand();
                mDropTableCmd.CommandText = sDropTableCmdText;
            }
            return mDropTableCmd;
        }
        /// <summary>
        /// Counts every row, whatever its Status.
        /// </summary>
        protected override SQLiteCommand getGetSizeCmd()
        {
            if (mGetSizeCmd == null)
            {
                mGetSizeCmd     = mDbConnection.CreateCommand();
                mGetSizeCmd.CommandText = sGetSizeCmdText;
            }
            return mGetSizeCmd;
        }
        protected override SQLiteCommand getIsEmptyCmd()
        {
            if (mIsEmptyCmd == null)
            {
                mIsEmptyCmd     = mDbConnection.CreateCommand();
                mIsEmptyCmd.CommandText = sIsEmptyCmdText;
            }
            return mIsEmptyCmd;
        }
        protected override SQLiteCommand getReadAllCmd()
        {
            if (mReadAllCmd == null)
            {
                mReadAllCmd     = mDbConnection.CreateCommand();
                mReadAllCmd.CommandText = sReadAllCmdText;
            }
            return mReadAllCmd;
        }

        /// <summary>
        /// Returns the shared contain command with both key parameters already set to eId's values.
        /// </summary>
        protected override SQLiteCommand getContainCmd(ElementPermissionId eId)
        {
            if (mContainCmd == null)
            {
                mContainCmd     = mDbConnection.CreateCommand();
                mContainCmd.CommandText = sContainCmdText;

                // Parameters are added only when the command is created; later calls change only
                // their values, so OriginalElementId binds the first ? and ElementGuid the second.
                mContainCmd.Parameters.Add(mParameters[(int)Columns.OriginalElementId]);
                mContainCmd.Parameters.Add(mParameters[(int)Columns.ElementGuid]);
            }
            // If command parameters were provided, set them.
            mParameters[(int)Columns.OriginalElementId].Value = eId.OriginalElementId.asInteger();
            // Values are assigned on every call, so the returned command always targets eId;
            // because the parameters are shared, this also changes what the read-one, insert and
            // update commands would bind.
            mParameters[(int)Columns.ElementGuid].Value = eId.GUIDValue.GUID;

            return mContainCmd;
        }
        protected override SQLiteCommand getReadOneCmd(ElementPermissionId eId)
        {
            if (mReadOneCmd == null)
            {
                mReadOneCmd     = mDbConnection.CreateCommand();
                mReadOneCmd.CommandText = sReadOneCmdText;

                mReadOneCmd.Parameters.Add(mParameters[(int)Columns.OriginalElementId]);
                mReadOneCmd.Parameters.Add(mParameters[(int)Columns.ElementGuid]);
            }
            // If command parameters were provided, set them.
            mParameters[(int)Columns.OriginalElementId].Value = eId.OriginalElementId.asInteger();
            // Same two key values as the contain command, so the read-one query finds that id
            // pair's rows.
            mParameters[(int)Columns.ElementGuid].Value = eId.GUIDValue.GUID;

            return mReadOneCmd;
        }
        /// <summary>
        /// Takes no parameters, and transactionId does not change the query text.
        /// </summary>
        protected override SQLiteCommand getReadGroupCmd(TransactionId transactionId)
        {
            if (mReadGroupCmd == null)
            {
                mReadGroupCmd     = mDbConnection.CreateCommand();
                mReadGroupCmd.CommandText = sReadGroupCmdText;
            }
            return mReadGroupCmd;
        }
        protected override SQLiteCommand getInsertCmd(TransactionId transactionId, PermissionRecord record)
        {
            if (mInsertCmd == null)
            {
                mInsertCmd      = mDbConnection.CreateCommand();
                mInsertCmd.CommandText  = sInsertCmdText;

                // Add order follows the insert column list, since the ? placeholders bind by
                // position.
                mInsertCmd.Parameters.Add(mParameters[(int)Columns.OriginalElementId]);
                mInsertCmd.Parameters.Add(mParameters[(int)Columns.ElementGuid]);
                mInsertCmd.Parameters.Add(mParameters[(int)Columns.GrantDate]);
                mInsertCmd.Parameters.Add(mParameters[(int)Columns.UserId]);
                mInsertCmd.Parameters.Add(mParameters[(int)Columns.Status]);
            }
            // The as casts yield null for any other record types, and dereferencing them below
            // would then throw NullReferenceException.
            ElementPermissionId      permId = record.PermElementId as ElementPermissionId;
            ElementPermissionInfo    permInfo = record.PermInfo as ElementPermissionInfo;

            // fill parameters and return mInsertCmd
            mParameters[(int)Columns.OriginalElementId].Value   = permId.OriginalElementId.asInteger();
            mParameters[(int)Columns.ElementGuid].Value         = permId.GUIDValue.GUID;
            // GrantDate holds the episode's integer value, which readUpdatedRecords compares
            // against a later episode id.
            mParameters[(int)Columns.GrantDate].Value           = permInfo.GrantDate.asInteger();
            // Owner is stored as a 16-bit value and read back with GetInt16 in readOneRecord.
            mParameters[(int)Columns.UserId].Value              = permInfo.Owner.asShort();
            // Status example: an owner that is no one or unassigned stores 1, so the row is
            // reported by readUpdatedRecords; any other owner stores 2, so the row is reported by
            // readCheckedOutRecords.
            if (permInfo.Owner.isNoOne() || permInfo.Owner.isUnassigned()) // no one or unassigned
                mParameters[(int)Columns.Status].Value    = 1;
            else // some one else
                mParameters[(int)Columns.Status].Value    = 2;
            return mInsertCmd;
        }
        protected override SQLiteCommand getUpdateCmd(TransactionId transactionId, PermissionRecord record)
        {
            if (mUpdateCmd == null)
            {
                mUpdateCmd      = mDbConnection.CreateCommand();
                mUpdateCmd.CommandText  = sUpdateCmdText;

                // Add order must follow the UPDATE text: the three SET values first, then the two
                // WHERE keys.
                mUpdateCmd.Parameters.Add(mParameters[(int)Columns.GrantDate]);
                mUpdateCmd.Parameters.Add(mParameters[(int)Columns.UserId]);
                mUpdateCmd.Parameters.Add(mParameters[(int)Columns.Status]);
                mUpdateCmd.Parameters.Add(mParameters[(int)Columns.OriginalElementId]);
                mUpdateCmd.Parameters.Add(mParameters[(int)Columns.ElementGuid]);
            }
            ElementPermissionId      permId = record.PermElementId as ElementPermissionId;
            ElementPermissionInfo    permInfo = record.PermInfo as ElementPermissionInfo;

            // fill parameters and return mUpdateCmd
            mParameters[(int)Columns.OriginalElementId].Value   = permId.OriginalElementId.asInteger();
            mParameters[(int)Columns.ElementGuid].Value         = permId.GUIDValue.GUID;
            mParameters[(int)Columns.GrantDate].Value           = permInfo.GrantDate.asInteger();
            mParameters[(int)Columns.UserId].Value              = permInfo.Owner.asShort();
            // Same Status rule as insert, so a rewrite can move a row between Status 1 and 2 as
            // its owner changes.
            if (permInfo.Owner.isNoOne() || permInfo.Owner.isUnassigned()) // no one or unassigned
                mParameters[(int)Columns.Status].Value    = 1;
            else // some one else
                mParameters[(int)Columns.Status].Value    = 2;
            return mUpdateCmd;
        }
        protected override SQLiteCommand getDeleteCmd(TransactionId transactionId, PermissionRecord record)
        {
            // Fills every parameter through the update path first, then overwrites Status with 0,
            // so a delete is an UPDATE that keeps the row with the new GrantDate and owner;
            // reversing these two steps would let the 1 or 2 from getUpdateCmd take effect.
            getUpdateCmd(transactionId, record);
            mParameters[(int)Columns.Status].Value = 0;
            return mUpdateCmd;
        }
        #endregion ~SQLite command getters

        #region Miscellaneous methods
        /// <summary>
        /// Read one row of PermissionRecord. 
        /// </summary>
        /// <param name="reader">A SQLite data reader</param>
        /// <param name="isMarkedDelete">Indicating if the SQLite record is marked deleted.</param>
        /// <returns>A PermissionRecord.</returns>
        protected override PermissionRecord readOneRecord(SQLiteDataReader reader, out Boolean isMarkedDelete)
        {
            try
            {
                // Columns are read by ordinal, which holds because every query here is SELECT * on
                // a table created in Columns order.
                OriginalElementId       originalId = new OriginalElementId(reader.GetInt32((int)Columns.OriginalElementId));
                GUIDValue               guidValue = new GUIDValue(reader.GetGuid((int)Columns.ElementGuid));
                EpisodeId               episodeId = new EpisodeId(reader.GetInt32((int)Columns.GrantDate));
                UserId                  sourceOwner = new UserId(reader.GetInt16((int)Columns.UserId));
                // Status itself is not stored in the record; only whether it equals 0 is reported
                // through isMarkedDelete.
                isMarkedDelete              = reader.GetInt16((int)Columns.Status) == 0;
                return new PermissionRecord(new ElementPermissionId(guidValue, originalId), new ElementPermissionInfo(sourceOwner, episodeId));
            }
            catch (Exception ex)
            {
                // Type, conversion or null-value errors from the reader getters are reported as
                // corruption of this connection's database.
                throw new PermissionSourceCorruptionException(mDbConnection.Database, ex.Message);
            }
        }
        /// <summary>
        /// Update an existed record or insert a new record.
        /// </summary>
        public override void updateRecord(TransactionId transactionId, PermissionRecord permRecord)
        {
            ElementPermissionId  permId = permRecord.PermElementId as ElementPermissionId;
            // Acts as an upsert: an id pair that already has a row goes through the base update,
            // any other id pair is inserted as a new row.
            if (containRecord(permId)) // update data
                base.updateRecord(transactionId, permRecord);
            else
                insertRecord(transactionId, permRecord);
        }
        #endregion ~Miscellaneous Methods
    }
}
