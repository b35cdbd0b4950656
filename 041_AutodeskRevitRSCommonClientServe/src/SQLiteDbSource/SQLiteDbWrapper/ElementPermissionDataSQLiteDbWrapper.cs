/*
 * Stores and reads element permission records in one SQLite table, ElementPermissions, over a
 * connection that the caller opens and owns. The SQL texts are built once, statically, from the
 * Columns enum. Each command is created on first use and cached per instance, and all commands
 * share one SQLiteParameter per column, whose value is set just before the command runs.
 * createTable first asks upgradeTableIfnecessary whether the table exists, adding any missing
 * columns to an older table, and creates the table and optionally its indexes only when it was
 * absent. Reads map each row back through readOneRecord, and writes check the affected-row count,
 * raising PermissionSourceCorruptionException on a mismatch.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SQLite;
using Autodesk.Revit.RS.Common.ClientServer.DataContract.Model;
using Autodesk.Revit.RS.Common.ClientServer.PermissionSource.Exceptions;
using Autodesk.Revit.RS.Common.ClientServer.Helper.SQLite;

namespace Autodesk.Revit.RS.Common.ClientServer.PermissionSource.SQLiteDbSource.SQLiteDbWrapper
{
    /// <summary>
    /// wrapper class for element permission data in the sqlite db.
    /// </summary>
    internal class ElementPermissionDataSQLiteDbWrapper : IDisposable
    {
        /// <summary>
        /// Each member's integer value is used three ways: as the index into sColNames, as the
        /// index into mParameters, and as the column ordinal that readOneRecord reads from SELECT *
        /// rows. The order here must therefore match the column order of the table, whether it was
        /// freshly created or upgraded.
        /// </summary>
        private enum Columns
        {
            /// <summary>
            /// ID is the AUTOINCREMENT primary key. The insert and update commands never write it;
            /// it is only used to order reads.
            /// </summary>
            ID,                     //Integer
            OriginalElementId,      //Integer
            ElementGuid,            //GUID
            GrantDate,              //Integer
            BorrowerId,             //Integer
            ModifierId,             //Integer
            UpdateTransactionId,    //Integer
            /// <summary>
            /// For tables that lack them, WorksetPermissionId and CreationDate are appended by
            /// ALTER TABLE in this order, so they stay at ordinals 7 and 8, as in a freshly created
            /// table.
            /// </summary>
            WorksetPermissionId,    //GUID
            CreationDate,           //Integer

        }


        /// <summary>
        /// Static initializers run in textual order, so sTableName and sColNames must stay above
        /// every command text that formats them in. If sColNames were moved below, it would still
        /// be null while those texts are built, and the type initializer would throw.
        /// </summary>
        private static readonly string sTableName = "ElementPermissions";
        private static readonly string[] sColNames = getColumnNames();

        /// <summary>
        /// create table.
        /// </summary>
        private static readonly string sCreateTableCmdText =
            string.Format("CREATE TABLE IF NOT EXISTS {0} ({1} INTEGER PRIMARY KEY AUTOINCREMENT, {2} INTEGER,{3} GUID,{4} INTEGER,{5} INTEGER, {6} INTEGER, {7} INTEGER, {8} GUID, {9} INTEGER)",
                sTableName, sColNames[(int)Columns.ID], sColNames[(int)Columns.OriginalElementId], sColNames[(int)Columns.ElementGuid], sColNames[(int)Columns.GrantDate], sColNames[(int)Columns.BorrowerId], sColNames[(int)Columns.ModifierId], sColNames[(int)Columns.UpdateTransactionId], sColNames[(int)Columns.WorksetPermissionId], sColNames[(int)Columns.CreationDate]);

        /// <summary>
        /// create index on element permission id column.
        /// </summary>
        private static readonly string sCreateElementPermissionIdIndexCmdText =
            string.Format("CREATE INDEX IF NOT EXISTS {0}_{1} ON {2}({0},{1})", sColNames[(int)Columns.OriginalElementId], sColNames[(int)Columns.ElementGuid], sTableName);
        /// <summary>
        /// Each single-column index is named after its own column, so the index on
        /// UpdateTransactionId is itself called UpdateTransactionId. The composite index above is
        /// named OriginalElementId_ElementGuid.
        /// </summary>
        private static readonly string sCreateTransanctionIdIndexCmdText =
            string.Format("CREATE INDEX IF NOT EXISTS {0} ON {1}({0})", sColNames[(int)Columns.UpdateTransactionId], sTableName);
        /// <summary>
        /// Supports the query by workset permission id, which filters on this column.
        /// </summary>
        private static readonly string sCreateWorksetPermissionIdIndexCmdText =
            string.Format("CREATE INDEX IF NOT EXISTS {0} ON {1}({0})", sColNames[(int)Columns.WorksetPermissionId], sTableName);

        /// <summary>
        /// select to check whether there is a record with specific element permission id.
        /// </summary>
        private static readonly string sContainCmdText =
            string.Format("SELECT 1 FROM {0} WHERE {1} = ? AND {2} = ? LIMIT 1", sTableName, sColNames[(int)Columns.OriginalElementId], sColNames[(int)Columns.ElementGuid]);
        /// <summary>
        /// select to get the size of the table.
        /// </summary>
        private static readonly string sGetSizeCmdText =
            string.Format("SELECT COUNT(*) FROM {0}", sTableName);
        /// <summary>
        /// select to check whether the table is empty.
        /// </summary>
        private static readonly string sIsEmptyCmdText =
            string.Format("SELECT 1 FROM {0} LIMIT 1", sTableName);
        /// <summary>
        /// select to read a record with specific element permission id.
        /// </summary>
        private static readonly string sReadOneCmdText =
            string.Format("SELECT * FROM {0} WHERE {1} = ? AND {2} = ?", sTableName, sColNames[(int)Columns.OriginalElementId], sColNames[(int)Columns.ElementGuid]);
        /// <summary>
        /// select to read all records which are modified after a specific transaction.
        /// </summary>
        private static readonly string sReadGroupCmdText =
            string.Format("SELECT * FROM {0} WHERE {1} > ?", sTableName, sColNames[(int)Columns.UpdateTransactionId]);
        /// <summary>
        /// read all records
        /// </summary>
        private static readonly string sReadAllCmdText =
            string.Format("SELECT * FROM {0} ORDER BY {1} ASC", sTableName, sColNames[(int)Columns.ID]);

        /// <summary>
        /// select records with specific workset permission id
        /// </summary>
        private static readonly string sReadByWorksetPermissionIdCmdText =
            string.Format("SELECT * FROM {0} WHERE {1}=? ORDER BY {2} ASC", sTableName, sColNames[(int)Columns.WorksetPermissionId], sColNames[(int)Columns.ID]);

        /// <summary>
        /// select records by owner id
        /// </summary>
        private static readonly string sReadByOwnerCmdText =
            string.Format("SELECT * FROM {0} WHERE {1}=? ORDER BY {2} ASC", sTableName, sColNames[(int)Columns.BorrowerId], sColNames[(int)Columns.ID]);

        /// <summary>
        /// insert records.
        /// </summary>
        private static readonly string sInsertCmdText =
            string.Format("INSERT INTO {0} ({1}, {2}, {3}, {4}, {5}, {6}, {7}, {8}) VALUES (?,?,?,?,?,?,?,?)",
                sTableName, sColNames[(int)Columns.OriginalElementId], sColNames[(int)Columns.ElementGuid], sColNames[(int)Columns.GrantDate], sColNames[(int)Columns.BorrowerId], sColNames[(int)Columns.ModifierId], sColNames[(int)Columns.UpdateTransactionId], sColNames[(int)Columns.WorksetPermissionId], sColNames[(int)Columns.CreationDate]);

        /// <summary>
        /// update records.
        /// </summary>
        private static readonly string sUpdateCmdText =
            string.Format("UPDATE {0} SET {1}=?, {2}=?, {3}=?, {4}=?, {5}=?, {6}=? WHERE {7}=? AND {8}=?",
                  sTableName, sColNames[(int)Columns.GrantDate], sColNames[(int)Columns.BorrowerId], sColNames[(int)Columns.ModifierId], sColNames[(int)Columns.UpdateTransactionId], sColNames[(int)Columns.WorksetPermissionId], sColNames[(int)Columns.CreationDate], sColNames[(int)Columns.OriginalElementId], sColNames[(int)Columns.ElementGuid]);

        /// <summary>
        /// delete records.
        /// </summary>
        private static readonly string sDeleteCmdText =
            string.Format("DELETE FROM {0} WHERE {1}=? AND {2}=?", sTableName, sColNames[(int)Columns.OriginalElementId], sColNames[(int)Columns.ElementGuid]);

        /// <summary>
        /// alter add column for WorksetPermissionId
        /// </summary>
        private static readonly string sAddColumnWorksetPermCmdText =
            string.Format("ALTER TABLE {0} ADD COLUMN {1} GUID default '{2}'", sTableName, Columns.WorksetPermissionId.ToString(), Guid.Empty);

        /// <summary>
        /// alter add column CreationDate
        /// </summary>
        private static readonly string sAddColumnCreationDateCmdText =
            string.Format("ALTER TABLE {0} ADD COLUMN {1} GUID default '{2}'", sTableName, Columns.CreationDate.ToString(), 0);

        /// <summary>
        /// list columns of the table
        /// </summary>
        private static readonly string sListColumnsCmdText =
           string.Format("PRAGMA table_info({0})", sTableName);

        // per-connection cached objects
        private SQLiteParameter[] mParameters;
        /// <summary>
        /// The opened connection supplied by the caller. Every command is created from it, and
        /// Dispose leaves it open.
        /// </summary>
        private SQLiteConnection mDbConnection;
        /// <summary>
        /// Each command field stays null until its get method first builds it, and Dispose releases
        /// only the ones that were built.
        /// </summary>
        private SQLiteCommand mCreateTableCmd;
        /// <summary>
        /// Holds the three index commands in the order that createIndex runs them.
        /// </summary>
        private SQLiteCommand[] mCreateIndexCmds;
        private SQLiteCommand mContainCmd;
        private SQLiteCommand mGetSizeCmd;
        private SQLiteCommand mIsEmptyCmd;
        private SQLiteCommand mReadOneCmd;
        private SQLiteCommand mReadGroupCmd;
        private SQLiteCommand mReadAllCmd;
        private SQLiteCommand mReadByWorksetPermissionCmd;
        private SQLiteCommand mReadByOwnerCmd;
        private SQLiteCommand mInsertCmd;
        private SQLiteCommand mUpdateCmd;
        private SQLiteCommand mDeleteCmd;
        private SQLiteCommand mAddNewColumnWorksetPerm;
        private SQLiteCommand mAddNewColumnCreationDate;
        private SQLiteCommand mListColumnsCmd;

        /// <summary>
        /// build the column names from the column enumeration.
        /// </summary>
        private static string[] getColumnNames()
        {
            // The array is sized by the number of enum members and filled by each member's value.
            // With the nine members, names[0] is "ID" and names[8] is "CreationDate"; this relies
            // on the members keeping their default values 0 to 8.
            string[] names = new string[Enum.GetValues(typeof(Columns)).Length];
            foreach (Columns cName in Enum.GetValues(typeof(Columns)))
            {
                names[(int)cName] = cName.ToString();
            }
            return names;
        }

        /// <summary>
        /// construstor.
        /// </summary>
        /// <param name="dbConnection">opened sqlite db connection.</param>
        public ElementPermissionDataSQLiteDbWrapper(SQLiteConnection dbConnection)
        {
            mDbConnection = dbConnection;
            // Creates one parameter per column, named "@" plus the column name, for example
            // "@BorrowerId". The same instance for a column is added to every command that uses
            // that column, so setting its Value in one get method changes it for all of them. A
            // command must therefore run before any other get method reassigns the shared values.
            mParameters = new SQLiteParameter[Enum.GetValues(typeof(Columns)).Length];
            foreach (Columns cName in Enum.GetValues(typeof(Columns)))
            {
                mParameters[(int)cName] = new SQLiteParameter("@" + cName.ToString());
            }
        }


        #region IDisposable
        public void Dispose()
        {
            // The usual dispose pattern: release the managed commands, then tell the GC that no
            // finalization is needed.
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        protected virtual void Dispose(bool disposing)
        {
            // Only the cached commands are disposed; the connection passed to the constructor
            // stays with its owner. Only mCreateIndexCmds is set back to null, and the other
            // fields keep their references.
            if (disposing)
            {
                //clear query commands
                if (mCreateTableCmd != null)
                    mCreateTableCmd.Dispose();
                if (mCreateIndexCmds != null)
                {
                    // getCreateIndexCmds fills every slot when it builds the array, so the
                    // elements need no null check of their own.
                    for (int i = 0; i < mCreateIndexCmds.Length; i++)
                        mCreateIndexCmds[i].Dispose();
                    mCreateIndexCmds = null;
                }
                if (mContainCmd != null)
                    mContainCmd.Dispose();
                if (mGetSizeCmd != null)
                    mGetSizeCmd.Dispose();
                if (mIsEmptyCmd != null)
                    mIsEmptyCmd.Dispose();
                if (mReadOneCmd != null)
                    mReadOneCmd.Dispose();
                if (mReadGroupCmd != null)
                    mReadGroupCmd.Dispose();
                if (mReadAllCmd != null)
                    mReadAllCmd.Dispose();
                if (mReadByWorksetPermissionCmd != null)
                    mReadByWorksetPermissionCmd.Dispose();
                if (mReadByOwnerCmd != null)
                    mReadByOwnerCmd.Dispose();
                if (mInsertCmd != null)
                    mInsertCmd.Dispose();
                if (mUpdateCmd != null)
                    mUpdateCmd.Dispose();
                if (mDeleteCmd != null)
                    mDeleteCmd.Dispose();
                if (mAddNewColumnWorksetPerm != null)
                    mAddNewColumnWorksetPerm.Dispose();
                if (mAddNewColumnCreationDate != null)
                    mAddNewColumnCreationDate.Dispose();
                if (mListColumnsCmd != null)
                    mListColumnsCmd.Dispose();
            }

        }
        #endregion

        /// <summary>
        /// create table.
        /// </summary>
        /// <param name="bCreateIndex">whether create index.</param>
        public void createTable(bool bCreateIndex)
        {
            // upgradeTableIfnecessary returns true when the table already exists, after adding any
            // missing columns, and in that case creating and indexing are skipped. So indexes are
            // built here only for a new table; an existing table gets them only through a separate
            // createIndex call.
            if (!upgradeTableIfnecessary())
            {
                // IF NOT EXISTS makes the statement a no-op if the table is already there.
                getCreateTableCmd().ExecuteNonQueryWithRetry();
                if (bCreateIndex)
                    createIndex();
            }
        }
        /// <summary>
        /// create index on originalid, guid and transaction coloumns.
        /// </summary>
        public void createIndex()
        {
            // Runs the composite (OriginalElementId, ElementGuid) index first, then the
            // UpdateTransactionId index, then the WorksetPermissionId index. Each uses IF NOT
            // EXISTS, so calling this again on an indexed table changes nothing.
            foreach (SQLiteCommand cmd in getCreateIndexCmds())
                cmd.ExecuteNonQueryWithRetry();
        }
        /// <summary>
        /// get size of the table.
        /// </summary>
        /// <returns></returns>
        public long getSize()
        {
            // COUNT(*) comes back as a 64-bit integer boxed in an object, which is why it is
            // unboxed straight to long. This query runs through plain ExecuteScalar, not a retry
            // helper.
            return ((long)getGetSizeCmd().ExecuteScalar());
        }
        /// <summary>
        /// check whether the table is empty.
        /// </summary>
        /// <returns></returns>
        public bool isEmpty()
        {
            // LIMIT 1 and CommandBehavior.SingleRow stop the query at the first row, so the cost
            // does not grow with the table. A null reader from the retry helper counts the same as
            // no rows, which means empty.
            using (SQLiteDataReader reader = getIsEmptyCmd().ExecuteReaderWithRetry(System.Data.CommandBehavior.SingleRow))
            {
                if (reader == null || !reader.HasRows)
                    return true;

            }
            return false;
        }
        /// <summary>
        /// check whether the specific element permission id exist in the table.
        /// </summary>
        /// <param name="elemId">element permission id</param>
        /// <returns>true for exist.</returns>
        public bool containRecord(ElementPermissionId elemId)
        {
            // Returns true when the SELECT 1 ... LIMIT 1 query yields a row, and a null reader
            // counts as not found. Both OriginalElementId and ElementGuid must match, since
            // together they form the element permission id.
            using (SQLiteDataReader reader = getContainCmd(elemId).ExecuteReaderWithRetry())
            {
                return !(reader == null || !reader.HasRows);
            }
        }
        /// <summary>
        /// read element permission record with specific element permission id.
        /// </summary>
        /// <param name="elemId">the element permission id</param>
        /// <returns>null for no record, or the information.</returns>
        public ElementPermissionRecord readRecord(ElementPermissionId elemId)
        {
            using (SQLiteDataReader reader = getReadOneCmd(elemId).ExecuteReaderWithRetry())
            {
                // A null reader or an empty result gives null rather than an exception.
                if (reader == null || !reader.HasRows)
                    return null;
                // Moves onto the first row before readOneRecord reads it by ordinal.
                reader.Read();
                ElementPermissionRecord record = readOneRecord(reader);
                // If the reader reports another result set, no record is returned;
                // PermissionSourceCorruptionException is raised with the id in its message.
                if (reader.NextResult())
                    throw new PermissionSourceCorruptionException(mDbConnection.DataSource, "There are multiple records in the source with same invariant element id: " + elemId.ToString());
                return record;
            }
        }

        /// <summary>
        /// read all element permission records which are modified after a specific transaction.
        /// </summary>
        /// <param name="transactionId">specific transaction id</param>
        /// <param name="updatedRecords">container to store the records</param>
        public void readRecords(TransactionId transactionId, ICollection<ElementPermissionRecord> updatedRecords)
        {
            // UpdateTransactionId must be strictly greater than the given id. With transactionId
            // 5, rows stamped 6 and 7 are added but rows stamped 5 are not. Rows are appended to
            // the caller's collection, which is not cleared first, and the query has no ORDER BY,
            // so their order is not fixed.
            using (SQLiteDataReader reader = getReadGroupCmd(transactionId).ExecuteReaderWithRetry())
            {
                while (reader.Read())
                {
                    ElementPermissionRecord record = readOneRecord(reader);
                    updatedRecords.Add(record);
                }
            }
        }

        /// <summary>
        /// read records by workset permission id.
        /// </summary>
        /// <param name="worksetPermissionId"></param>
        /// <param name="records"></param>
        public void readRecords(WorksetPermissionId worksetPermissionId, ICollection<ElementPermissionRecord> records)
        {            
            // Adds every row whose WorksetPermissionId equals the given GUID, in ascending ID
            // order. The caller's collection is appended to, not cleared.
            using (SQLiteDataReader reader = getQueryByWorksetPermissionCmd(worksetPermissionId).ExecuteReaderWithRetry())            
            {                
                while (reader.Read())
                {
                    ElementPermissionRecord record = readOneRecord(reader);                    
                    records.Add(record);                
                }            
            }
        }       
        
        /// <summary>
        /// read all records of one user.
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="records"></param>
        public void readRecordsByOwner(UserId userId, ICollection<ElementPermissionRecord> records)
        {
            // Matches on the BorrowerId column, which the insert and update commands fill from the
            // permission info's Owner. Rows come in ascending ID order.
            using (SQLiteDataReader reader = getQueryByOwnerCmd(userId).ExecuteReaderWithRetry())
            {
                while (reader.Read())
                {
                    ElementPermissionRecord record = readOneRecord(reader);
                    records.Add(record);
                }
            }
        }

        /// <summary>
        ///  read all records.
        /// </summary>
        /// <param name="readPermRecords">records</param>
        /// <returns>number of records.</returns>
        public int readAllRecords(ICollection<ElementPermissionRecord> readPermRecords)
        {
            // Counts only the rows added by this call, so if readPermRecords already held items,
            // the returned number is smaller than its Count. Rows come in ascending ID order,
            // which for the AUTOINCREMENT key follows the order of insertion.
            int readCount = 0;
            using (SQLiteDataReader reader = getReadAllCmd().ExecuteReaderWithRetry())
            {
                while (reader.Read())
                {

                    ElementPermissionRecord record = readOneRecord(reader);                    
                    readPermRecords.Add(record);
                    readCount++;

                }
            }
            return readCount;
        }
        /// <summary>
        /// insert element permission record.
        /// </summary>
        /// <param name="transactionId">transaction id.</param>
        /// <param name="permRecord">record</param>
        public void insertRecord(TransactionId transactionId, ElementPermissionRecord permRecord)
        {
            // transactionId is stored as the row's UpdateTransactionId, which later lets
            // readRecords(TransactionId) pick up this row. Any affected-row count other than one
            // raises PermissionSourceCorruptionException.
            if (getInsertCmd(transactionId, permRecord).ExecuteNonQueryWithRetry() != 1)
                throw new PermissionSourceCorruptionException(mDbConnection.DataSource, "There is already one record in the source with invariant element id: " + permRecord.ElementPermissionId.ToString());
        }
        /// <summary>
        /// insert element permission record without retry.
        /// used by the transaction when commit to support upgrade.
        /// </summary>
        /// <param name="transactionId">transaction id.</param>
        /// <param name="permRecord">record</param>
        public void insertRecordWithoutRetry(TransactionId transactionId, ElementPermissionRecord permRecord)
        {
            // Runs the same insert and check as insertRecord, but through plain ExecuteNonQuery,
            // so any error from SQLite surfaces directly instead of passing through the retry
            // helper.
            if (getInsertCmd(transactionId, permRecord).ExecuteNonQuery() != 1)
                throw new PermissionSourceCorruptionException(mDbConnection.DataSource, "There is already one record in the source with invariant element id: " + permRecord.ElementPermissionId.ToString());
        }
        /// <summary>
        /// Update permission period information with specific workset portion.
        /// </summary>
        /// <param name="transactionId">Identification of the transaction.</param>
        /// <param name="permRecord">permission record with specific workset portion.</param>
        public virtual void updateRecord(TransactionId transactionId, ElementPermissionRecord permRecord)
        {
            // Finds the row by OriginalElementId and ElementGuid and overwrites every other
            // column, restamping UpdateTransactionId with transactionId. Zero matched rows means
            // there is no such record; a count above one also fails the check.
            if (getUpdateCmd(transactionId, permRecord).ExecuteNonQueryWithRetry() != 1)
                throw new PermissionSourceCorruptionException(mDbConnection.DataSource, "There is no record in the source with invariant element id: " + permRecord.ElementPermissionId.ToString());
        }

        /// <summary>
        /// delete element permission record.
        /// </summary>
        /// <param name="elemPermId"></param>
        public void deleteRecord(ElementPermissionId elemPermId)
        {
            // Deletes by the id pair. Both zero deleted rows and more than one deleted row raise
            // the exception.
            int deleteCount = getDeleteCmd(elemPermId).ExecuteNonQueryWithRetry();
            if (deleteCount != 1)
                throw new PermissionSourceCorruptionException(mDbConnection.DataSource, "Delete operation - there is no record in the source with invariant element id: " + elemPermId.ToString());
        }

        #region queries

        /// <summary>
        /// Used only by upgradeTableIfnecessary, for a table without WorksetPermissionId. Rows
        /// already present get Guid.Empty as the column's default.
        /// </summary>
        private SQLiteCommand getAddNewColumnWorksetPerm()
        {
            if (mAddNewColumnWorksetPerm == null)
            {
                mAddNewColumnWorksetPerm = mDbConnection.CreateCommand();
                mAddNewColumnWorksetPerm.CommandText = sAddColumnWorksetPermCmdText;
            }
            return mAddNewColumnWorksetPerm;
        }

        /// <summary>
        /// Used only by upgradeTableIfnecessary when the table lacks CreationDate. The column is
        /// appended after WorksetPermissionId.
        /// </summary>
        private SQLiteCommand getAddNewColumnCreationDate()
        {
            if (mAddNewColumnCreationDate == null)
            {
                mAddNewColumnCreationDate = mDbConnection.CreateCommand();
                mAddNewColumnCreationDate.CommandText = sAddColumnCreationDateCmdText;
            }
            return mAddNewColumnCreationDate;
        }

        private SQLiteCommand getListColumnsCmd()
        {
            if (mListColumnsCmd == null)
            {
                mListColumnsCmd = mDbConnection.CreateCommand();
                mListColumnsCmd.CommandText = sListColumnsCmdText;
            }
            return mListColumnsCmd;

        }

        /// <summary>
        /// Every get method follows the same pattern: create the command from mDbConnection on the
        /// first call, keep it in its field, and return the cached instance after that.
        /// </summary>
        private SQLiteCommand getCreateTableCmd()
        {
            if (mCreateTableCmd == null)
            {
                mCreateTableCmd = mDbConnection.CreateCommand();
                mCreateTableCmd.CommandText = sCreateTableCmdText;

            }
            return mCreateTableCmd;
        }

        /// <summary>
        /// Three commands, one per index text. The array length and the order of its entries set
        /// the order in which createIndex runs them.
        /// </summary>
        private SQLiteCommand[] getCreateIndexCmds()
        {
            if (mCreateIndexCmds == null)
            {
                mCreateIndexCmds = new SQLiteCommand[3];
                mCreateIndexCmds[0] = mDbConnection.CreateCommand();
                mCreateIndexCmds[0].CommandText = sCreateElementPermissionIdIndexCmdText;
                mCreateIndexCmds[1] = mDbConnection.CreateCommand();
                mCreateIndexCmds[1].CommandText = sCreateTransanctionIdIndexCmdText;
                mCreateIndexCmds[2] = mDbConnection.CreateCommand();
                mCreateIndexCmds[2].CommandText = sCreateWorksetPermissionIdIndexCmdText;


            }
            return mCreateIndexCmds;
        }

        private SQLiteCommand getGetSizeCmd()
        {
            if (mGetSizeCmd == null)
            {
                mGetSizeCmd = mDbConnection.CreateCommand();
                mGetSizeCmd.CommandText = sGetSizeCmdText;
            }
            return mGetSizeCmd;

        }

        private SQLiteCommand getIsEmptyCmd()
        {
            if (mIsEmptyCmd == null)
            {
                mIsEmptyCmd = mDbConnection.CreateCommand();
                mIsEmptyCmd.CommandText = sIsEmptyCmdText;
            }
            return mIsEmptyCmd;
        }

        private SQLiteCommand getReadAllCmd()
        {
            if (mReadAllCmd == null)
            {
                mReadAllCmd = mDbConnection.CreateCommand();
                mReadAllCmd.CommandText = sReadAllCmdText;
            }
            return mReadAllCmd;
        }

        /// <summary>
        /// The parameter is attached only when the command is first built. Its Value is reassigned
        /// on every call, because the same parameter object is also bound by the insert and update
        /// commands.
        /// </summary>
        private SQLiteCommand getQueryByWorksetPermissionCmd(WorksetPermissionId guid)
        {
            if (mReadByWorksetPermissionCmd == null)
            {
                mReadByWorksetPermissionCmd = mDbConnection.CreateCommand();
                mReadByWorksetPermissionCmd.CommandText = sReadByWorksetPermissionIdCmdText;
                mReadByWorksetPermissionCmd.Parameters.Add(mParameters[(int)Columns.WorksetPermissionId]);
            }
            mParameters[(int)Columns.WorksetPermissionId].Value = guid.GUIDValue.GUID;
            return mReadByWorksetPermissionCmd;
        }

        /// <summary>
        /// Owner ids are stored through asShort(), so the same short form is bound here to match
        /// what getInsertCmd and getUpdateCmd wrote.
        /// </summary>
        private SQLiteCommand getQueryByOwnerCmd(UserId userId) 
        {
            if (mReadByOwnerCmd == null)
            {
                mReadByOwnerCmd = mDbConnection.CreateCommand();
                mReadByOwnerCmd.CommandText = sReadByOwnerCmdText;
                mReadByOwnerCmd.Parameters.Add(mParameters[(int)Columns.BorrowerId]);
            }
            mParameters[(int)Columns.BorrowerId].Value = userId.asShort();
            return mReadByOwnerCmd;        
        }

        /// <summary>
        /// Parameters must be added in the order of the ? placeholders in the SQL text:
        /// OriginalElementId first, then ElementGuid.
        /// </summary>
        private SQLiteCommand getContainCmd(ElementPermissionId eId)
        {
            if (mContainCmd == null)
            {
                mContainCmd = mDbConnection.CreateCommand();
                mContainCmd.CommandText = sContainCmdText;
                mContainCmd.Parameters.Add(mParameters[(int)Columns.OriginalElementId]);
                mContainCmd.Parameters.Add(mParameters[(int)Columns.ElementGuid]);
            }
            mParameters[(int)Columns.OriginalElementId].Value = eId.OriginalElementId.asInteger();
            mParameters[(int)Columns.ElementGuid].Value = eId.GUIDValue.GUID;
            return mContainCmd;
        }
        /// <summary>
        /// Binds the same two key parameters, in the same order, as getContainCmd, but for the
        /// SELECT * text.
        /// </summary>
        private SQLiteCommand getReadOneCmd(ElementPermissionId eId)
        {
            if (mReadOneCmd == null)
            {
                mReadOneCmd = mDbConnection.CreateCommand();
                mReadOneCmd.CommandText = sReadOneCmdText;
                mReadOneCmd.Parameters.Add(mParameters[(int)Columns.OriginalElementId]);
                mReadOneCmd.Parameters.Add(mParameters[(int)Columns.ElementGuid]);
            }
            mParameters[(int)Columns.OriginalElementId].Value = eId.OriginalElementId.asInteger();
            mParameters[(int)Columns.ElementGuid].Value = eId.GUIDValue.GUID;
            return mReadOneCmd;
        }
        /// <summary>
        /// Binds the transaction id as an integer for the strict greater-than comparison in
        /// sReadGroupCmdText.
        /// </summary>
        private SQLiteCommand getReadGroupCmd(TransactionId transactionId)
        {
            if (mReadGroupCmd == null)
            {
                mReadGroupCmd = mDbConnection.CreateCommand();
                mReadGroupCmd.CommandText = sReadGroupCmdText;
                mReadGroupCmd.Parameters.Add(mParameters[(int)Columns.UpdateTransactionId]);
            }
            mParameters[(int)Columns.UpdateTransactionId].Value = transactionId.asInteger();
            return mReadGroupCmd;
        }

        /// <summary>
        /// Parameters are added in the same order as the eight columns and ? placeholders of
        /// sInsertCmdText. ID is left out so that SQLite assigns it through AUTOINCREMENT.
        /// </summary>
        private SQLiteCommand getInsertCmd(TransactionId transactionId, ElementPermissionRecord record)
        {
            if (mInsertCmd == null)
            {
                mInsertCmd = mDbConnection.CreateCommand();
                mInsertCmd.CommandText = sInsertCmdText;
                mInsertCmd.Parameters.Add(mParameters[(int)Columns.OriginalElementId]);
                mInsertCmd.Parameters.Add(mParameters[(int)Columns.ElementGuid]);
                mInsertCmd.Parameters.Add(mParameters[(int)Columns.GrantDate]);
                mInsertCmd.Parameters.Add(mParameters[(int)Columns.BorrowerId]);
                mInsertCmd.Parameters.Add(mParameters[(int)Columns.ModifierId]);
                mInsertCmd.Parameters.Add(mParameters[(int)Columns.UpdateTransactionId]);
                mInsertCmd.Parameters.Add(mParameters[(int)Columns.WorksetPermissionId]);
                mInsertCmd.Parameters.Add(mParameters[(int)Columns.CreationDate]);
            }
            ElementPermissionId id = record.ElementPermissionId;
            mParameters[(int)Columns.OriginalElementId].Value = id.OriginalElementId.asInteger();
            mParameters[(int)Columns.ElementGuid].Value = id.GUIDValue.GUID;
            // PermInfo must be an ElementPermissionInfoExt. For any other type, the as cast yields
            // null and reading GrantDate on the next line throws NullReferenceException.
            ElementPermissionInfoExt info = record.PermissionRecord.PermInfo as ElementPermissionInfoExt;
            mParameters[(int)Columns.GrantDate].Value = info.GrantDate.asInteger();
            mParameters[(int)Columns.BorrowerId].Value = info.Owner.asShort();
            mParameters[(int)Columns.ModifierId].Value = info.Modifier.asShort();
            mParameters[(int)Columns.UpdateTransactionId].Value = transactionId.asInteger();
            // WorksetPermissionId and CreationDate come from the record itself, not from PermInfo.
            mParameters[(int)Columns.WorksetPermissionId].Value = record.WorksetPermissionId.GUIDValue.GUID;
            mParameters[(int)Columns.CreationDate].Value = record.CreationDate.asInteger();
            return mInsertCmd;
        }
        /// <summary>
        /// The parameter order differs from the insert: the six SET columns come first and the two
        /// key columns last, matching the ? order of the SET and WHERE clauses in sUpdateCmdText.
        /// Reordering either list without the other would bind values to the wrong columns.
        /// </summary>
        private SQLiteCommand getUpdateCmd(TransactionId transactionId, ElementPermissionRecord record)
        {
            if (mUpdateCmd == null)
            {
                mUpdateCmd = mDbConnection.CreateCommand();
                mUpdateCmd.CommandText = sUpdateCmdText;
                mUpdateCmd.Parameters.Add(mParameters[(int)Columns.GrantDate]);
                mUpdateCmd.Parameters.Add(mParameters[(int)Columns.BorrowerId]);
                mUpdateCmd.Parameters.Add(mParameters[(int)Columns.ModifierId]);
                mUpdateCmd.Parameters.Add(mParameters[(int)Columns.UpdateTransactionId]);
                mUpdateCmd.Parameters.Add(mParameters[(int)Columns.WorksetPermissionId]);
                mUpdateCmd.Parameters.Add(mParameters[(int)Columns.CreationDate]);
                mUpdateCmd.Parameters.Add(mParameters[(int)Columns.OriginalElementId]);
                mUpdateCmd.Parameters.Add(mParameters[(int)Columns.ElementGuid]);
            }
            ElementPermissionId id = record.ElementPermissionId;
            mParameters[(int)Columns.OriginalElementId].Value = id.OriginalElementId.asInteger();
            mParameters[(int)Columns.ElementGuid].Value = id.GUIDValue.GUID;
            // The same ElementPermissionInfoExt cast as in getInsertCmd, with the same requirement
            // on PermInfo.
            ElementPermissionInfoExt info = record.PermissionRecord.PermInfo as ElementPermissionInfoExt;
            mParameters[(int)Columns.GrantDate].Value = info.GrantDate.asInteger();
            mParameters[(int)Columns.BorrowerId].Value = info.Owner.asShort();
            mParameters[(int)Columns.ModifierId].Value = info.Modifier.asShort();
            mParameters[(int)Columns.UpdateTransactionId].Value = transactionId.asInteger();
            mParameters[(int)Columns.WorksetPermissionId].Value = record.WorksetPermissionId.GUIDValue.GUID;
            mParameters[(int)Columns.CreationDate].Value = record.CreationDate.asInteger();
            return mUpdateCmd;
        }
        /// <summary>
        /// Binds the same key pair as the contain and read-one commands, so a delete targets
        /// exactly the row those lookups find.
        /// </summary>
        private SQLiteCommand getDeleteCmd(ElementPermissionId elemPermId)
        {
            if (mDeleteCmd == null)
            {
                mDeleteCmd = mDbConnection.CreateCommand();
                mDeleteCmd.CommandText = sDeleteCmdText;
                mDeleteCmd.Parameters.Add(mParameters[(int)Columns.OriginalElementId]);
                mDeleteCmd.Parameters.Add(mParameters[(int)Columns.ElementGuid]);
            }
            ElementPermissionId id = elemPermId;
            mParameters[(int)Columns.OriginalElementId].Value = id.OriginalElementId.asInteger();
            mParameters[(int)Columns.ElementGuid].Value = id.GUIDValue.GUID;
            return mDeleteCmd;
        }

        #endregion
        /// <summary>
        /// Reads every field by its Columns ordinal, which assumes that SELECT * returns the
        /// columns in table order. Any failure, such as a value that cannot be read as the
        /// requested type, is rethrown as PermissionSourceCorruptionException carrying only the
        /// original message.
        /// </summary>
        private ElementPermissionRecord readOneRecord(SQLiteDataReader reader)
        {
            try
            {
                OriginalElementId eId = new OriginalElementId(reader.GetInt32((int)ElementPermissionDataSQLiteDbWrapper.Columns.OriginalElementId));
                GUIDValue guid = new GUIDValue(reader.GetGuid((int)ElementPermissionDataSQLiteDbWrapper.Columns.ElementGuid));
                EpisodeId eDate = new EpisodeId(reader.GetInt32((int)ElementPermissionDataSQLiteDbWrapper.Columns.GrantDate));
                // Borrower and modifier ids are read as 16-bit values, matching the asShort()
                // values bound on insert and update.
                UserId borrowerId = new UserId(reader.GetInt16((int)ElementPermissionDataSQLiteDbWrapper.Columns.BorrowerId));
                UserId modifierId = new UserId(reader.GetInt16((int)ElementPermissionDataSQLiteDbWrapper.Columns.ModifierId));
                GUIDValue worksetPermGuid = new GUIDValue(reader.GetGuid((int)ElementPermissionDataSQLiteDbWrapper.Columns.WorksetPermissionId));
                EpisodeId creationDate = new EpisodeId(reader.GetInt32((int)ElementPermissionDataSQLiteDbWrapper.Columns.CreationDate));
                // The ElementPermissionId constructor takes the GUID first and the original
                // element id second, the reverse of their column order.
                return new ElementPermissionRecord(
                           new ElementPermissionId(guid, eId),
                           new ElementPermissionInfoExt(eDate, borrowerId, modifierId),
                           new WorksetPermissionId(worksetPermGuid),
                           creationDate);
            }
            catch (Exception e)
            {
                throw new PermissionSourceCorruptionException(mDbConnection.Database, e.Message);
            }
        }


        /// <summary>
        /// check whether the schema of the table is up-to-date with the application.
        /// if not, upgrade schema automatically.
        /// </summary>
        /// <returns>true if the table already existed.</returns>
        private Boolean upgradeTableIfnecessary()
        {
            using (SQLiteDataReader reader = getListColumnsCmd().ExecuteReaderWithRetry())
            {
                if (reader.HasRows)
                {
                    //whether contains WorksetPermissionId
                    bool bContainWorksetPermId = false;
                    bool bContainCreationDate = false;

                    while (reader.Read())
                    {
                        // Field 1 of a table_info row is the column name. The comparison ignores
                        // case, so a column stored as worksetpermissionid also counts.
                        string colName = reader.GetString(1).ToLower();
                        if (colName.Equals(Columns.WorksetPermissionId.ToString().ToLower(), StringComparison.InvariantCultureIgnoreCase))
                        {
                            bContainWorksetPermId = true;
                        }
                        if (colName.Equals(Columns.CreationDate.ToString().ToLower(), StringComparison.InvariantCultureIgnoreCase))
                        {
                            bContainCreationDate = true;
                        }
                    }
                    // WorksetPermissionId is added before CreationDate so that, appended in this
                    // order, the two columns land at the ordinals readOneRecord expects.
                    if (!bContainWorksetPermId) //upgrade
                    {
                        getAddNewColumnWorksetPerm().ExecuteNonQueryWithRetry();
                    }
                    if (!bContainCreationDate)
                    {
                        getAddNewColumnCreationDate().ExecuteNonQueryWithRetry();
                    }
                    // Returns true whenever the table existed, whether or not any columns were
                    // added.
                    return true;
                }
            }
            return false;
        }


    }
}
