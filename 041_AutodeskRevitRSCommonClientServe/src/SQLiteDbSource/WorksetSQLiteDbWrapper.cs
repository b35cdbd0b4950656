/*
 * Wraps one SQLite table, WorksetPermissions, which maps a workset GUID to an owner user id stored
 * as an integer, and offers create, drop, count, lookup, insert, update and delete on it over a
 * connection supplied by the caller. The static constructor builds every SQL text once from the
 * Columns enum, so both column names and reader ordinals come from that enum. Each instance
 * creates its SQLiteCommand objects lazily on first use and then reuses them. All commands share
 * one SQLiteParameter per column, so each call writes the values it needs into those shared
 * parameters before it executes. Modification calls expect exactly one affected row and raise
 * PermissionSourceCorruptionException otherwise; read failures are wrapped the same way, and
 * Dispose releases only the cached commands.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using Autodesk.Revit.RS.Common.ClientServer.DataContract.Model;
using Autodesk.Revit.RS.Common.ClientServer.Helper.SQLite;
using Autodesk.Revit.RS.Common.ClientServer.PermissionSource.Exceptions;

namespace Autodesk.Revit.RS.Common.ClientServer.PermissionSource.SQLiteDbSource
{
    /// <summary>
    /// This is a wrapper class for WorksetPermissions table in SQLite database. (C# only)
    /// </summary>
    class WorksetSQLiteDbWrapper : IDisposable
    {
// If the naming convention of user id column changes, please take care of the length of sColNames.
#region Read-only Data Members

        private static readonly string sTableName = "WorksetPermissions";

        /// <summary>
        /// The numeric values double as column ordinals: the CREATE TABLE text lists the columns in
        /// this order, and readOneRecord reads SELECT * results by these numbers, so reordering or
        /// inserting members shifts both the schema and the reads.
        /// </summary>
        private enum Columns
        {
            ID = 0,
            WorksetGuid = 1,
            UserId = 2
        }

        /// <summary>
        /// Sized from the enum count, which is three here, so it holds exactly one name per Columns
        /// member.
        /// </summary>
        private static readonly string[] sColNames = new string[Enum.GetValues(typeof(Columns)).Length];

        /// <summary>
        /// Create table command of Workset Permissions.
        /// </summary>
        private static readonly string sCreateTableCmdText;

        /// <summary>
        /// Create index command of Workset Permissions.
        /// </summary>
        private static readonly string sCreateIndexCmdText;

        /// <summary>
        /// Read record of Workset Permissions (parameterless) command.
        /// </summary>
        private static readonly string sReadCmdText;

        /// <summary>
        /// Read all records of Workset Permissions command.
        /// </summary>
        private static readonly string sReadAllcmdText;

        /// <summary>
        /// Check if a record with specific workset guid exists in Workset Permissions (parameterless) command.
        /// </summary>
        private static readonly string sContainCmdText;

        /// <summary>
        /// Count command of Workset Permissions.
        /// </summary>
        private static readonly string sCountAllCmdText;

        /// <summary>
        /// Check if Workset Permissions is empty command.
        /// </summary>
        private static readonly string sIsEmptyCmdText;

        /// <summary>
        /// Update record of Workset Permissions (parameterless, except WID for expression) command.
        /// </summary>
        private static readonly string sUpdateCmdText;

        /// <summary>
        /// Insert record of Workset Permissions (parameterized) command.
        /// </summary>
        private static readonly string sInsertCmdText;

        /// <summary>
        /// Delete record of Workset Permissions (parameterless) command.
        /// </summary>
        private static readonly string sDeleteCmdText;

        /// <summary>
        /// Drop table command of Workset Permissions.
        /// </summary>
        private static readonly string sDropTableCmdText;

        /// <summary>
        /// Runs once per process, before any instance is used, so the command texts can be readonly
        /// and shared by every wrapper. For example, sColNames becomes {"ID", "WorksetGuid",
        /// "UserId"}, and the create text becomes CREATE TABLE IF NOT EXISTS WorksetPermissions (ID
        /// INTEGER PRIMARY KEY AUTOINCREMENT, WorksetGuid GUID,UserId INTEGER).
        /// </summary>
        static WorksetSQLiteDbWrapper()
        {
            // As stated in the MSDN doc, the index of fields always begin with 0 and are in the order from left to right.
            // Get the names of all columns.
            foreach (Columns col in Enum.GetValues(typeof(Columns)))
            {
                // Indexing by the cast value places each name at its enum ordinal, so sColNames[1]
                // is always the name of WorksetGuid.
                sColNames[(int)col] = col.ToString();
            }

            // Cache all the commands for singleton table instance, which does not change during the execution of application
            sCreateTableCmdText = string.Format("CREATE TABLE IF NOT EXISTS {0} (" +
                                    "{1} INTEGER PRIMARY KEY AUTOINCREMENT, " +
                                    "{2} GUID," +
                                    "{3} INTEGER)",
                                    sTableName,
                                    sColNames[0], sColNames[1], sColNames[2]);

            // The index reuses the column name as its own name and is UNIQUE on the workset GUID,
            // so a table holds at most one row per workset once it exists. Unlike the table text
            // it has no IF NOT EXISTS, so it must be created only when no index with that name is
            // present.
            sCreateIndexCmdText = string.Format("CREATE UNIQUE INDEX {0} ON {1}({0})",
                                        sColNames[1], sTableName);

            // The ? placeholders are positional, so values bind in the order parameters were added
            // to the command, not by the @ names.
            sReadCmdText = string.Format("SELECT * FROM {0} WHERE {1}=?",
                                        sTableName, sColNames[1]);

            // Ordering by the autoincrement ID returns rows in the order they were inserted.
            sReadAllcmdText = string.Format("SELECT * FROM {0} ORDER BY {1} ASC",
                                        sTableName, sColNames[0]);

            // Selects a constant with LIMIT 1, so the presence check reads at most one row and no
            // column data.
            sContainCmdText = string.Format("SELECT 1 FROM {0} WHERE {1}=? LIMIT 1",
                                        sTableName, sColNames[1]);

            sCountAllCmdText = string.Format("SELECT COUNT(*) FROM {0}", sTableName);

            sIsEmptyCmdText = string.Format("SELECT 1 FROM {0} LIMIT 1", sTableName);

            // Placeholder order is UserId first, then WorksetGuid; initUpdateCommand adds the
            // parameters in that same order.
            sUpdateCmdText = string.Format("UPDATE {0} SET {1}=? WHERE {2}=?",
                                        sTableName, sColNames[2], sColNames[1]);

            // Here WorksetGuid comes before UserId, the reverse of the update text, and
            // initInsertCommand matches that order.
            sInsertCmdText = string.Format("INSERT INTO {0} ({1}, {2}) VALUES (?,?)",
                                        sTableName, sColNames[1], sColNames[2]);

            sDeleteCmdText = string.Format("DELETE FROM {0} WHERE {1}=?",
                                        sTableName, sColNames[1]);

            sDropTableCmdText = string.Format("DROP TABLE IF EXISTS {0}",
                                        sTableName);
        }

#endregion

#region Data Members

        /// <summary>
        /// Pointer to current db connection.
        /// </summary>
        private SQLiteConnection mDbConnection;

        /// <summary>
        /// All used parameters, one for each column of the table.
        /// </summary>
        private SQLiteParameter[] mParameters;

        /// <summary>
        /// Each command stays null until first use and is then kept for the life of the wrapper;
        /// Dispose releases only the ones that were created.
        /// </summary>
        private SQLiteCommand mReadCmd;
        private SQLiteCommand mReadAllCmd;
        private SQLiteCommand mContainCmd;
        private SQLiteCommand mCountAllCmd;
        private SQLiteCommand mIsEmptyCmd;
        private SQLiteCommand mUpdateCmd;
        private SQLiteCommand mInsertCmd;
        private SQLiteCommand mDeleteCmd;

#endregion

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="dbConnection">An opened connection to the SQLite database.</param>
        public WorksetSQLiteDbWrapper(SQLiteConnection dbConnection)
        {
            // The connection is borrowed, not owned: this class never opens or closes it, and
            // Dispose leaves it untouched.
            mDbConnection = dbConnection;

            // init parameters
            mParameters = new SQLiteParameter[Enum.GetValues(typeof(Columns)).Length];
            // The same SQLiteParameter objects are added to several commands, so setting a Value
            // here before one execution also sets it for any other command that uses that
            // parameter.
            foreach (Columns col in Enum.GetValues(typeof(Columns)))
            {
                // Names are formed from the enum, for example "@WorksetGuid"; binding itself
                // follows the positional placeholders.
                mParameters[(int)col] = new SQLiteParameter("@" + col.ToString());
            }
        }

        #region IDisposable Members

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Only disposing == true releases anything, because the commands are managed objects that
        /// must not be touched from a finalizer path.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (mReadCmd != null)
                {
                    mReadCmd.Dispose();
                }

                if (mReadAllCmd != null)
                {
                    mReadAllCmd.Dispose();
                }

                if (mContainCmd != null)
                {
                    mContainCmd.Dispose();
                }

                if (mCountAllCmd != null)
                {
                    mCountAllCmd.Dispose();
                }

                if (mIsEmptyCmd != null)
                {
                    mIsEmptyCmd.Dispose();
                }

                if (mUpdateCmd != null)
                {
                    mUpdateCmd.Dispose();
                }

                if (mInsertCmd != null)
                {
                    mInsertCmd.Dispose();
                }

                if (mDeleteCmd != null)
                {
                    mDeleteCmd.Dispose();
                }
            }
        }

        #endregion

        #region Table Methods

        /// <summary>
        /// bCreateIndex lets callers add the unique GUID index together with the table or leave it
        /// out.
        /// </summary>
        public void createTable(bool bCreateIndex)
        {
            using (SQLiteCommand createCmd = mDbConnection.CreateCommand())
            {
                createCmd.CommandText = sCreateTableCmdText;
                createCmd.ExecuteNonQueryWithRetry();
            }

            if (bCreateIndex)
            {
                createIndex();
            }
        }
        public void createIndex()
        {
            using (SQLiteCommand createCmd = mDbConnection.CreateCommand())
            {
                createCmd.CommandText = sCreateIndexCmdText;
                createCmd.ExecuteNonQueryWithRetry();
            }
        }

        public void dropTable()
        {
            using (var dropCmd = mDbConnection.CreateCommand())
            {
                dropCmd.CommandText = sDropTableCmdText;
                dropCmd.ExecuteNonQueryWithRetry();
            }
        }

        /// <summary>
        /// SQLite returns COUNT(*) as a 64-bit integer, which is why the scalar is cast to long.
        /// </summary>
        public long getSize()
        {
            if (mCountAllCmd == null)
            {
                initCountAllCommand();
            }

            return (long)mCountAllCmd.ExecuteScalar();
        }

        public bool isEmpty()
        {
            if (mIsEmptyCmd == null)
            {
                initIsEmptyCmd();
            }

            // SingleRow is enough because the query itself is limited to one row; an empty table
            // gives a reader without rows, so the method returns true.
            using (SQLiteDataReader reader = mIsEmptyCmd.ExecuteReaderWithRetry(System.Data.CommandBehavior.SingleRow))
            {
                if (reader == null || !reader.HasRows)
                {
                    return true;
                }
            }

            return false;
        }

#endregion

#region Single Record Methods

        /// <summary>
        /// Load all the records from database into record collection passed in.
        /// </summary>
        /// <param name="recCol">Record collection to be filled.</param>
        /// <returns>Count of records loaded.</returns>
        public int readAllRecords(ICollection<PermissionRecord> recCol)
        {
            if (mReadAllCmd == null)
            {
                initReadAllCommand();
            }

            int count = 0;
            // A null id leaves the shared GUID parameter unchanged, which is fine here because the
            // read-all text has no placeholder.
            using (SQLiteDataReader reader = executeQueryCommand(null, mReadAllCmd))
            {
                while (reader.Read())
                {
                    PermissionRecord record = readOneRecord(reader);
                    recCol.Add(record);
                    // The count covers only the rows this call added, not the size of recCol, so a
                    // collection that already holds items ends up larger than the returned value.
                    ++count;
                }
            }

            return count;
        }

        public bool containRecord(WorksetElementId id)
        {
            if (mContainCmd == null)
            {
                initContainCommand();
            }

            using (SQLiteDataReader reader = executeQueryCommand(id, mContainCmd))
            {
                // Only row presence is checked; the selected constant is never read.
                return (reader != null) && reader.HasRows;
            }
        }

        public PermissionRecord readRecord(WorksetElementId id)
        {
            if (mReadCmd == null)
            {
                initReadCommand();
            }

            using (SQLiteDataReader reader = executeQueryCommand(id, mReadCmd))
            {
                // A missing workset gives null rather than an exception, so callers must check the
                // result.
                if (reader == null || (!reader.HasRows))
                {
                    return null;
                }
                reader.Read();
                PermissionRecord rec =  readOneRecord(reader);
                // If the reader reports a further result after the first record, the source is
                // treated as corrupt instead of silently returning the first match.
                if (reader.NextResult())
                {
                    throw new PermissionSourceCorruptionException(mDbConnection.DataSource, "there are multiple records in the source with the same workset id: " + id.ToString());
                }
                return rec;
            }
        }

        public void updateRecord(WorksetElementId id, WorksetPermissionInfo permInfo)
        {
            if (mUpdateCmd == null)
            {
                initUpdateCommand();
            }

            // The update must affect exactly one row: a GUID with no stored row changes 0 rows,
            // and executeModificationCommand raises corruption with "no" in its message.
            executeModificationCommand(id, permInfo, mUpdateCmd);
        }

        public void insertRecord(WorksetElementId id, WorksetPermissionInfo permInfo)
        {
            if (mInsertCmd == null)
            {
                initInsertCommand();
            }

            executeModificationCommand(id, permInfo, mInsertCmd);
        }

        public void deleteRecord(WorksetElementId id)
        {
            if (mDeleteCmd == null)
            {
                initDeleteCommand();
            }

            // Delete passes null permInfo, so the UserId parameter keeps its last value; the
            // delete text has no UserId placeholder, so that value is not used.
            executeModificationCommand(id, null, mDeleteCmd);
        }

        #endregion

#region SQLite Query and Modification Methods

        private void initReadCommand()
        {
            mReadCmd= mDbConnection.CreateCommand();
            // Only the GUID parameter is attached, matching the single placeholder in
            // sReadCmdText.
            mReadCmd.Parameters.Add(mParameters[(int)Columns.WorksetGuid]);
            mReadCmd.CommandText=  sReadCmdText;
        }

        private void initReadAllCommand()
        {
            mReadAllCmd = mDbConnection.CreateCommand();
            mReadAllCmd.CommandText = sReadAllcmdText;
        }

        private void initContainCommand()
        {
            mContainCmd = mDbConnection.CreateCommand();
            mContainCmd.Parameters.Add(mParameters[(int)Columns.WorksetGuid]);
            mContainCmd.CommandText = sContainCmdText;
        }

        private void initCountAllCommand()
        {
            mCountAllCmd = mDbConnection.CreateCommand();
            mCountAllCmd.CommandText = sCountAllCmdText;
        }

        private void initIsEmptyCmd()
        {
            mIsEmptyCmd = mDbConnection.CreateCommand();
            mIsEmptyCmd.CommandText = sIsEmptyCmdText;
        }

        private void initUpdateCommand()
        {
            mUpdateCmd = mDbConnection.CreateCommand();
            mUpdateCmd.Parameters.Add(mParameters[(int)Columns.UserId]);
            mUpdateCmd.Parameters.Add(mParameters[(int)Columns.WorksetGuid]);
            mUpdateCmd.CommandText = sUpdateCmdText;
        }

        private void initInsertCommand()
        {
            mInsertCmd = mDbConnection.CreateCommand();
            mInsertCmd.Parameters.Add(mParameters[(int)Columns.WorksetGuid]);
            mInsertCmd.Parameters.Add(mParameters[(int)Columns.UserId]);
            mInsertCmd.CommandText = sInsertCmdText;
        }

        private void initDeleteCommand()
        {
            mDeleteCmd = mDbConnection.CreateCommand();
            mDeleteCmd.Parameters.Add(mParameters[(int)Columns.WorksetGuid]);
            mDeleteCmd.CommandText = sDeleteCmdText;
        }

        private SQLiteDataReader executeQueryCommand(WorksetElementId id,  SQLiteCommand cmd)
        {
            if (id != null)
            {
                // The workset's GUID is bound directly; the connection string built with
                // BinaryGUID stores GUIDs as binary, and readOneRecord reads them back with
                // GetGuid.
                mParameters[(int)Columns.WorksetGuid].Value = id.GUIDValue.GUID;
            }
            return cmd.ExecuteReaderWithRetry();
        }

        private void executeModificationCommand(WorksetElementId id, WorksetPermissionInfo permInfo, SQLiteCommand cmd)
        {
            // Unlike the query path, id is dereferenced without a null check, so every
            // modification requires a non-null id.
            mParameters[(int)Columns.WorksetGuid].Value = id.GUIDValue.GUID;
            if (permInfo != null)
            {
                // The owner is written as a short, which matches the GetInt16 used when the row is
                // read back.
                mParameters[(int)Columns.UserId].Value= permInfo.Owner.asShort();
            }
            // Exactly one affected row is expected for every modification. The message wording is
            // chosen by comparing command text: for insert it says "already one", and for update
            // or delete, for example when 0 rows change, it says "no".
            if (cmd.ExecuteNonQueryWithRetry() != 1)
            {
                throw new PermissionSourceCorruptionException(mDbConnection.DataSource, string.Format("There is {0} record in the source with workset id: {1}.",
                    (cmd.CommandText == sInsertCmdText) ? "already one" : "no", id.ToString()));
            }

        }

#endregion

        private PermissionRecord readOneRecord(SQLiteDataReader reader)
        {
            try
            {
                // Ordinals 1 and 2 come from the Columns enum and index the SELECT * result; the
                // ID column at ordinal 0 is never read into the record.
                WorksetPermissionId wid = new WorksetPermissionId(new GUIDValue(reader.GetGuid((int)Columns.WorksetGuid)));
                WorksetPermissionInfo wpi = new WorksetPermissionInfo(new UserId(reader.GetInt16((int)Columns.UserId)));
                return new PermissionRecord(wid, wpi);
            }
            catch (Exception ex)
            {
                // Any read failure, such as a NULL or wrongly typed cell that GetGuid or GetInt16
                // cannot convert, is reported as source corruption rather than passed up raw.
                throw new PermissionSourceCorruptionException(mDbConnection.Database, ex.Message);
            }
        }
    }
}
