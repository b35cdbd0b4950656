/*
 * Maps element permission records to a single SQLite table, ElementPermissions, in the 2012
 * layout, and supplies the base class with the connection, ready-made commands and a row reader.
 * Each command is created on first request and then cached. All commands draw on one shared array
 * of parameters, one per column, and each getter writes the values for its call into those
 * parameters before returning the command. Because the parameter objects are shared, a returned
 * command must be executed before another getter runs, or its values are overwritten. A delete is
 * a mark: the row stays, its GrantDate is set to a reserved episode value, and readOneRecord turns
 * that value back into a deleted flag.
 */
using System;
using System.Data;
using System.Data.SQLite;

using Autodesk.Revit.RS.Common.ClientServer.DataContract.Model;
using Autodesk.Revit.RS.Common.ClientServer.PermissionSource.Exceptions;
using Autodesk.Revit.RS.Common.ClientServer.Helper.SQLite;

namespace Autodesk.Revit.RS.Common.ClientServer.PermissionSource.SQLiteDbSource.SQLiteDbWrapper
{
    internal class ElementPermissonSQLiteDbWrapper2012 : ElementPermissonSQLiteDbWrapperBase
    {
        /// <summary>
        /// Member order matches the column order of the CREATE TABLE text. So (int) of a member is
        /// at once the index into mParameters and sColNames and the ordinal readOneRecord reads
        /// from a SELECT * row; for example, GrantDate is 3, the fourth column. Reordering or
        /// inserting members shifts all three.
        /// </summary>
        private enum Columns
        {
            ID,
            OriginalElementId,
            ElementGuid,
            GrantDate,
            BorrowerId,
            ModifierId,
            UpdateTransactionId,
        }

        public ElementPermissonSQLiteDbWrapper2012(SQLiteConnection dbConnection)
        {
            mDbConnection = dbConnection;
            // Creates one parameter per column, named "@" plus the member name, such as
            // "@GrantDate"; the same objects are later added to several commands.
            mParameters = new SQLiteParameter[Enum.GetValues(typeof(Columns)).Length];
            foreach (Columns col in Enum.GetValues(typeof(Columns)))
            {
                mParameters[(int)col] = new SQLiteParameter("@" + col.ToString());
            }
        }

        /// <summary>
        /// Releases each cached command that was created; getters never called left theirs null, so
        /// those are skipped.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (mCreateTableCmd != null)
                {
                    mCreateTableCmd.Dispose();
                }

                if (mCreateIndexCmds != null)
                {
                    for (int i = 0; i < mCreateIndexCmds.Length; ++i)
                    {
                        mCreateIndexCmds[i].Dispose();
                    }

                    mCreateIndexCmds = null;
                }

                if (mDropTableCmd != null)
                {
                    mDropTableCmd.Dispose();
                }

                if (mContainCmd != null)
                {
                    mContainCmd.Dispose();
                }

                if (mGetSizeCmd != null)
                {
                    mGetSizeCmd.Dispose();
                }

                if (mIsEmptyCmd != null)
                {
                    mIsEmptyCmd.Dispose();
                }

                if (mReadOneCmd != null)
                {
                    mReadOneCmd.Dispose();
                }

                if (mReadGroupCmd != null)
                {
                    mReadGroupCmd.Dispose();
                }

                if (mReadAllCmd != null)
                {
                    mReadAllCmd.Dispose();
                }

                if (mInsertCmd != null)
                {
                    mInsertCmd.Dispose();
                }

                if (mUpdateCmd != null)
                {
                    mUpdateCmd.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        protected override SQLiteConnection getDbConnection()
        {
            return mDbConnection;
        }

        protected override SQLiteCommand getCreateTableCmd()
        {
            if (mCreateTableCmd == null)
            {
                mCreateTableCmd = mDbConnection.CreateCommand();
                mCreateTableCmd.CommandText = sCreateTableCmdText;
            }

            return mCreateTableCmd;
        }

        protected override SQLiteCommand[] getCreateIndexCmds()
        {
            if (mCreateIndexCmds == null)
            {
                // Builds two indexes: one on the element id pair used by the contain, read-one and
                // update lookups, and one on UpdateTransactionId used by the group read.
                mCreateIndexCmds = new SQLiteCommand[] { mDbConnection.CreateCommand(), mDbConnection.CreateCommand() };
                mCreateIndexCmds[0].CommandText = sCreateElementIdIndexCmdText;
                mCreateIndexCmds[1].CommandText = sCreateTransanctionIdIndexCmdText;
            }

            return mCreateIndexCmds;
        }

        protected override SQLiteCommand getDropTableCmd()
        {
            if (mDropTableCmd == null)
            {
                mDropTableCmd = mDbConnection.CreateCommand();
                mDropTableCmd.CommandText = sDropTableCmdText;
            }

            return mDropTableCmd;
        }

        protected override SQLiteCommand getGetSizeCmd()
        {
            if (mGetSizeCmd == null)
            {
                mGetSizeCmd = mDbConnection.CreateCommand();
                mGetSizeCmd.CommandText = sGetSizeCmdText;
            }

            return mGetSizeCmd;
        }

        protected override SQLiteCommand getIsEmptyCmd()
        {
            if (mIsEmptyCmd == null)
            {
                mIsEmptyCmd = mDbConnection.CreateCommand();
                mIsEmptyCmd.CommandText = sIsEmptyCmdText;
            }

            return mIsEmptyCmd;
        }

        protected override SQLiteCommand getReadAllCmd()
        {
            if (mReadAllCmd == null)
            {
                mReadAllCmd = mDbConnection.CreateCommand();
                mReadAllCmd.CommandText = sReadAllCmdText;
            }

            return mReadAllCmd;
        }

        protected override SQLiteCommand getContainCmd(ElementPermissionId eId)
        {
            if (mContainCmd == null)
            {
                mContainCmd = mDbConnection.CreateCommand();
                mContainCmd.CommandText = sContainCmdText;
                // Parameters bind by position to the ? placeholders, so they are added in the
                // order of the WHERE clause: OriginalElementId, then ElementGuid.
                mContainCmd.Parameters.Add(mParameters[(int)Columns.OriginalElementId]);
                mContainCmd.Parameters.Add(mParameters[(int)Columns.ElementGuid]);
            }

            // Values are set on every call, not just when the command is built, because another
            // getter may have changed the shared parameters since.
            mParameters[(int)Columns.OriginalElementId].Value = eId.OriginalElementId.asInteger();
            mParameters[(int)Columns.ElementGuid].Value = eId.GUIDValue.GUID;
            return mContainCmd;
        }

        protected override SQLiteCommand getReadOneCmd(ElementPermissionId eId)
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

        protected override SQLiteCommand getReadGroupCmd(TransactionId transactionId)
        {
            if (mReadGroupCmd == null)
            {
                mReadGroupCmd = mDbConnection.CreateCommand();
                mReadGroupCmd.CommandText = sReadGroupCmdText;
                mReadGroupCmd.Parameters.Add(mParameters[(int)Columns.UpdateTransactionId]);
            }

            // The group read returns rows whose UpdateTransactionId is strictly greater than this
            // id; passing 5 yields rows written by transactions 6 and later, not those of 5.
            mParameters[(int)Columns.UpdateTransactionId].Value = transactionId.asInteger();
            return mReadGroupCmd;
        }

        protected override SQLiteCommand getInsertCmd(TransactionId transactionId, PermissionRecord record)
        {
            if (mInsertCmd == null)
            {
                mInsertCmd = mDbConnection.CreateCommand();
                mInsertCmd.CommandText = sInsertCmdText;
                // Added in the column order of the insert text; ID is left out so that SQLite
                // assigns it through AUTOINCREMENT.
                mInsertCmd.Parameters.Add(mParameters[(int)Columns.OriginalElementId]);
                mInsertCmd.Parameters.Add(mParameters[(int)Columns.ElementGuid]);
                mInsertCmd.Parameters.Add(mParameters[(int)Columns.GrantDate]);
                mInsertCmd.Parameters.Add(mParameters[(int)Columns.BorrowerId]);
                mInsertCmd.Parameters.Add(mParameters[(int)Columns.ModifierId]);
                mInsertCmd.Parameters.Add(mParameters[(int)Columns.UpdateTransactionId]);
            }

            // The record's id and info are read as ElementPermissionId and
            // ElementPermissionInfoExt; owner and modifier are stored as short values, and the
            // episode and transaction as integers.
            ElementPermissionId eId = record.PermElementId as ElementPermissionId;
            ElementPermissionInfoExt info = record.PermInfo as ElementPermissionInfoExt;
            mParameters[(int)Columns.OriginalElementId].Value = eId.OriginalElementId.asInteger();
            mParameters[(int)Columns.ElementGuid].Value = eId.GUIDValue.GUID;
            mParameters[(int)Columns.GrantDate].Value = info.GrantDate.asInteger();
            mParameters[(int)Columns.BorrowerId].Value = info.Owner.asShort();
            mParameters[(int)Columns.ModifierId].Value = info.Modifier.asShort();
            mParameters[(int)Columns.UpdateTransactionId].Value = transactionId.asInteger();
            return mInsertCmd;
        }

        protected override SQLiteCommand getUpdateCmd(TransactionId transactionId, PermissionRecord record)
        {
            if (mUpdateCmd == null)
            {
                mUpdateCmd = mDbConnection.CreateCommand();
                mUpdateCmd.CommandText = sUpdateCmdText;
                // Follows the update text: the four SET columns come first, then the two WHERE
                // columns, unlike the insert order, although the parameter objects are the same.
                mUpdateCmd.Parameters.Add(mParameters[(int)Columns.GrantDate]);
                mUpdateCmd.Parameters.Add(mParameters[(int)Columns.BorrowerId]);
                mUpdateCmd.Parameters.Add(mParameters[(int)Columns.ModifierId]);
                mUpdateCmd.Parameters.Add(mParameters[(int)Columns.UpdateTransactionId]);
                mUpdateCmd.Parameters.Add(mParameters[(int)Columns.OriginalElementId]);
                mUpdateCmd.Parameters.Add(mParameters[(int)Columns.ElementGuid]);
            }

            ElementPermissionId eId = record.PermElementId as ElementPermissionId;
            ElementPermissionInfoExt info = record.PermInfo as ElementPermissionInfoExt;
            mParameters[(int)Columns.OriginalElementId].Value = eId.OriginalElementId.asInteger();
            mParameters[(int)Columns.ElementGuid].Value = eId.GUIDValue.GUID;
            mParameters[(int)Columns.GrantDate].Value = info.GrantDate.asInteger();
            mParameters[(int)Columns.BorrowerId].Value = info.Owner.asShort();
            mParameters[(int)Columns.ModifierId].Value = info.Modifier.asShort();
            mParameters[(int)Columns.UpdateTransactionId].Value = transactionId.asInteger();
            return mUpdateCmd;
        }

        protected override SQLiteCommand getDeleteCmd(TransactionId transactionId, PermissionRecord record)
        {
            // Fills every update parameter from the record and then overwrites GrantDate with
            // DeletedFromCentralEpisodeId. A delete is therefore an UPDATE that keeps the row,
            // with the record's owner, modifier and transaction, and only marks it.
            getUpdateCmd(transactionId, record);
            mParameters[(int)Columns.GrantDate].Value = EpisodeId.DeletedFromCentralEpisodeId.asInteger();
            return mUpdateCmd;
        }

        /// <summary>
        /// Reads columns by ordinal, relying on SELECT * returning them in table order, and skips
        /// ID at ordinal 0. A row counts as deleted when its GrantDate equals
        /// DeletedFromCentralEpisodeId, the value getDeleteCmd writes. Any read or conversion
        /// failure, such as a null or wrongly typed column, is rethrown as
        /// PermissionSourceCorruptionException with the database name and the message.
        /// </summary>
        protected override PermissionRecord readOneRecord(SQLiteDataReader reader, out bool isMarkedDelete)
        {
            try
            {
                OriginalElementId eId = new OriginalElementId(reader.GetInt32((int)Columns.OriginalElementId));
                GUIDValue gv = new GUIDValue(reader.GetGuid((int)Columns.ElementGuid));
                EpisodeId grantDate = new EpisodeId(reader.GetInt32((int)Columns.GrantDate));
                UserId borrower = new UserId(reader.GetInt16((int)Columns.BorrowerId));
                UserId modifier = new UserId(reader.GetInt16((int)Columns.ModifierId));
                isMarkedDelete = grantDate.CompareTo(EpisodeId.DeletedFromCentralEpisodeId) == 0;
                return new PermissionRecord(new ElementPermissionId(gv, eId), new ElementPermissionInfoExt(
                    grantDate, borrower, modifier));
            }
            catch (Exception ex)
            {
                throw new PermissionSourceCorruptionException(mDbConnection.Database, ex.Message);
            }
        }

        private static readonly string sTableName = "ElementPermissions";

        /// <summary>
        /// Holds the Columns names in value order, so sColNames[(int)Columns.GrantDate] is
        /// "GrantDate". It must stay declared above the command texts, because static initializers
        /// run in textual order and the texts below index into it.
        /// </summary>
        private static readonly string[] sColNames = Enum.GetNames(typeof(ElementPermissonSQLiteDbWrapper2012.Columns));

        /// <summary>
        /// With the names filled in, the table has ID as an auto-incremented primary key followed
        /// by the six data columns in enum order; IF NOT EXISTS turns a repeat call into a no-op.
        /// </summary>
        private static readonly string sCreateTableCmdText = string.Format(
            "CREATE TABLE IF NOT EXISTS {0} ({1} INTEGER PRIMARY KEY AUTOINCREMENT, {2} INTEGER,{3} GUID,{4} INTEGER,{5} INTEGER, {6} INTEGER, {7} INTEGER)",
            sTableName, sColNames[(int)Columns.ID], sColNames[(int)Columns.OriginalElementId],
            sColNames[(int)Columns.ElementGuid], sColNames[(int)Columns.GrantDate], sColNames[(int)Columns.BorrowerId], 
            sColNames[(int)Columns.ModifierId], sColNames[(int)Columns.UpdateTransactionId]);

        /// <summary>
        /// Yields "CREATE INDEX IF NOT EXISTS OriginalElementId_ElementGuid ON
        /// ElementPermissions(OriginalElementId,ElementGuid)".
        /// </summary>
        private static readonly string sCreateElementIdIndexCmdText = string.Format(
            "CREATE INDEX IF NOT EXISTS {0}_{1} ON {2}({0},{1})",
            sColNames[(int)Columns.OriginalElementId], sColNames[(int)Columns.ElementGuid], sTableName);

        /// <summary>
        /// Names the index after its column, so the index on UpdateTransactionId is itself called
        /// UpdateTransactionId.
        /// </summary>
        private static readonly string sCreateTransanctionIdIndexCmdText = string.Format(
            "CREATE INDEX IF NOT EXISTS {0} ON {1}({0})", sColNames[(int)Columns.UpdateTransactionId], sTableName);

        /// <summary>
        /// Yields one row holding 1 if some row has the element id pair, and no row otherwise;
        /// LIMIT 1 stops at the first match.
        /// </summary>
        private static readonly string sContainCmdText = string.Format(
            "SELECT 1 FROM {0} WHERE {1} = ? AND {2} = ? LIMIT 1", sTableName, 
            sColNames[(int)Columns.OriginalElementId], sColNames[(int)Columns.ElementGuid]);

        private static readonly string sGetSizeCmdText = string.Format("SELECT COUNT(*) FROM {0}", sTableName);

        /// <summary>
        /// Uses the same pattern without a filter: any row at all yields 1, and an empty table
        /// yields no row.
        /// </summary>
        private static readonly string sIsEmptyCmdText = string.Format("SELECT 1 FROM {0} LIMIT 1", sTableName);

        private static readonly string sReadOneCmdText = string.Format("SELECT * FROM {0} WHERE {1} = ? AND {2} = ?", 
            sTableName, sColNames[(int)Columns.OriginalElementId], sColNames[(int)Columns.ElementGuid]);

        private static readonly string sReadGroupCmdText = string.Format("SELECT * FROM {0} WHERE {1} > ?", sTableName, sColNames[(int)Columns.UpdateTransactionId]);

        /// <summary>
        /// Ordering by the auto-incremented ID returns rows in insertion order.
        /// </summary>
        private static readonly string sReadAllCmdText = string.Format("SELECT * FROM {0} ORDER BY {1} ASC", sTableName, sColNames[(int)Columns.ID]);

        private static readonly string sInsertCmdText = string.Format(
            "INSERT INTO {0} ({1}, {2}, {3}, {4}, {5}, {6}) VALUES (?,?,?,?,?,?)", sTableName,
            sColNames[(int)Columns.OriginalElementId], sColNames[(int)Columns.ElementGuid],
            sColNames[(int)Columns.GrantDate], sColNames[(int)Columns.BorrowerId], sColNames[(int)Columns.ModifierId],
            sColNames[(int)Columns.UpdateTransactionId]);

        /// <summary>
        /// Matches rows by the element id pair and leaves ID untouched, so an updated or
        /// delete-marked row keeps its place in the ordered full read.
        /// </summary>
        private static readonly string sUpdateCmdText = string.Format("UPDATE {0} SET {1}=?, {2}=?, {3}=?, {4}=? WHERE {5}=? AND {6}=?", 
            sTableName, sColNames[(int)Columns.GrantDate], sColNames[(int)Columns.BorrowerId], 
            sColNames[(int)Columns.ModifierId], sColNames[(int)Columns.UpdateTransactionId],
            sColNames[(int)Columns.OriginalElementId], sColNames[(int)Columns.ElementGuid]);

        private static readonly string sDropTableCmdText = string.Format("DROP TABLE IF EXISTS {0}", sTableName);

        private SQLiteParameter[] mParameters;

        /// <summary>
        /// Supplied by the caller; commands are created on it, and Dispose here releases only those
        /// commands.
        /// </summary>
        private SQLiteConnection mDbConnection;

        /// <summary>
        /// Each command below stays null until its getter first runs.
        /// </summary>
        private SQLiteCommand mCreateTableCmd;
        private SQLiteCommand[] mCreateIndexCmds;
        private SQLiteCommand mDropTableCmd;
        private SQLiteCommand mContainCmd;
        private SQLiteCommand mGetSizeCmd;
        private SQLiteCommand mIsEmptyCmd;
        private SQLiteCommand mReadOneCmd;
        private SQLiteCommand mReadGroupCmd;
        private SQLiteCommand mReadAllCmd;
        private SQLiteCommand mInsertCmd;
        private SQLiteCommand mUpdateCmd;
    }
}
