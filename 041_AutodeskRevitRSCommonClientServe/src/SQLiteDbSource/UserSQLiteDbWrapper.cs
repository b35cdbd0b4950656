/*
 * Runs the SQL for a Users table with an autoincrement ID column and a UserName text column. The
 * static constructor builds every command text once from the Columns enum, whose values double as
 * column ordinals. Each instance wraps a caller-owned connection, lazily creates and caches the
 * commands it reuses, and frees them in Dispose. One parameter object per column is shared by the
 * lookup and insert commands, and its value is set just before each execution. Reads return names
 * in ID order and treat an id that does not rise as a duplicated name.
 */
using System;
using System.Data.SQLite;
using Autodesk.Revit.RS.Common.ClientServer.DataContract.Model;
using Autodesk.Revit.RS.Common.ClientServer.Helper.SQLite;
using Autodesk.Revit.RS.Common.ClientServer.PermissionSource.Exceptions;

namespace Autodesk.Revit.RS.Common.ClientServer.PermissionSource.SQLiteDbSource
{
    class UserSQLiteDbWrapper : IDisposable
    {
        /// <summary>
        /// These values serve as indexes into sColNames and mParameters and as column ordinals for
        /// rows from SELECT *. Their order must therefore match the table layout: ID first,
        /// UserName second.
        /// </summary>
        private enum Columns
        {
            ID = 0,
            UserName = 1,
        }

        private static readonly string sTableName;
        private static readonly string[] sColNames;
        
        private static readonly string sCreateTableCmdText;
        private static readonly string sCreateIndexCmdText;
        private static readonly string sContainCmdText;
        private static readonly string sInsertCmdText;
        private static readonly string sCountAllCmdText;
        private static readonly string sIsEmptyCmdText;
        private static readonly string sReadAllcmdText;
        private static readonly string sDropTableCmdText;

        static UserSQLiteDbWrapper()
        {
            sTableName = "Users";
            // Column names come from the enum member names, so renaming a member changes the
            // column name used in every statement.
            sColNames = new string[Enum.GetValues(typeof(Columns)).Length];
            foreach (Columns col in Enum.GetValues(typeof(Columns)))
            {
                sColNames[(int)col] = col.ToString();
            }

            sCreateTableCmdText = string.Format(
                "CREATE TABLE IF NOT EXISTS {0} ({1} INTEGER PRIMARY KEY AUTOINCREMENT, {2} TEXT)",
                sTableName, sColNames[(int)Columns.ID], sColNames[(int)Columns.UserName]);

            // The index takes the column's name, giving CREATE UNIQUE INDEX IF NOT EXISTS UserName
            // ON Users(UserName), which forbids two rows with the same name.
            sCreateIndexCmdText = string.Format(
                "CREATE UNIQUE INDEX IF NOT EXISTS {0} ON {1}({0})",
                sColNames[(int)Columns.UserName], sTableName);

            // The positional ? placeholder is filled from the shared UserName parameter.
            sContainCmdText = string.Format(
                "SELECT 1 FROM {0} WHERE {1}=? LIMIT 1",
                sTableName, sColNames[(int)Columns.UserName]);

            sInsertCmdText = string.Format(
                "INSERT INTO {0} ({1}) VALUES (?)",
                sTableName, sColNames[(int)Columns.UserName]);

            sCountAllCmdText = string.Format(
                "SELECT COUNT(*) FROM {0}",
                sTableName);

            sIsEmptyCmdText = string.Format(
                "SELECT 1 FROM {0} LIMIT 1",
                sTableName);

            // Ordering by ID returns names in insertion order, and readAllUserNames relies on this
            // when it checks that ids rise.
            sReadAllcmdText = string.Format(
                "SELECT * FROM {0} ORDER BY {1} ASC",
                sTableName, sColNames[(int)Columns.ID]);

            sDropTableCmdText = string.Format(
                "DROP TABLE IF EXISTS {0}",
                sTableName);
        }

        /// <summary>
        /// The connection is borrowed; this wrapper never disposes or closes it.
        /// </summary>
        private SQLiteConnection mDbConnection;
        
        /// <summary>
        /// Holds one parameter per column, named after it. The same UserName parameter object is
        /// added to both the contain and insert commands.
        /// </summary>
        private SQLiteParameter[] mParameters;

        /// <summary>
        /// Each cached command is created on first use and kept for the wrapper's lifetime, so
        /// repeated calls reuse it.
        /// </summary>
        private SQLiteCommand mContainCmd;
        private SQLiteCommand mInsertCmd;
        private SQLiteCommand mCountAllCmd;
        private SQLiteCommand mIsEmptyCmd;

        public UserSQLiteDbWrapper(SQLiteConnection dbConnection)
        {
            mDbConnection = dbConnection;

            mParameters = new SQLiteParameter[Enum.GetValues(typeof(Columns)).Length];
            foreach (Columns col in Enum.GetValues(typeof(Columns)))
            {
                mParameters[(int)col] = new SQLiteParameter("@" + col.ToString());
            }
        }
        public void Dispose()
        {
            Dispose(true);

            // This object will be cleaned up by the Dispose method.
            // Therefore, you should call GC.SupressFinalize to
            // take this object off the finalization queue
            // and prevent finalization code for this object
            // from executing a second time.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Only the cached commands are disposed here. Commands built in using blocks elsewhere are
        /// already freed, and the connection stays open for its owner.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Free managed objects.
                if (mContainCmd != null)
                    mContainCmd.Dispose();
                if (mInsertCmd != null)
                    mInsertCmd.Dispose();
                if (mCountAllCmd != null)
                    mCountAllCmd.Dispose();
                if (mIsEmptyCmd != null)
                    mIsEmptyCmd.Dispose();
            }
        }
        /// <summary>
        /// Callers pass false when bulk inserts follow, so the index can be built once at the end
        /// through createIndex.
        /// </summary>
        public void createTable(bool bCreateIndex)
        {
            using (SQLiteCommand cmd = mDbConnection.CreateCommand())
            {
                cmd.CommandText = sCreateTableCmdText;
                cmd.ExecuteNonQueryWithRetry();
            }

            if (bCreateIndex)
            {
                createIndex();
            }
        }

        public void createIndex()
        {
            using (SQLiteCommand cmd = mDbConnection.CreateCommand())
            {
                cmd.CommandText = sCreateIndexCmdText;
                cmd.ExecuteNonQueryWithRetry();
            }
        }

        public void dropTable()
        {
            using (SQLiteCommand cmd = mDbConnection.CreateCommand())
            {
                cmd.CommandText = sDropTableCmdText;
                cmd.ExecuteNonQueryWithRetry();
            }
        }

        /// <summary>
        /// Returns the row count. COUNT(*) comes back as a 64-bit integer, which is what the cast
        /// expects.
        /// </summary>
        public Int64 getSize()
        {
            if (mCountAllCmd == null)
                initCountAllCommand();

            return (Int64)mCountAllCmd.ExecuteScalar();
        }

        /// <summary>
        /// Asks for at most one row and treats a null reader or a reader with no rows as empty, so
        /// the table is not scanned.
        /// </summary>
        public bool isEmpty()
        {
            if (mIsEmptyCmd == null)
                initIsEmptyCmd();

            using (SQLiteDataReader reader = mIsEmptyCmd.ExecuteReaderWithRetry(
                System.Data.CommandBehavior.SingleRow))
            {
                if (reader == null || !reader.HasRows)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Builds a UserTable from every row in ID order. Starting from UserId.MIN, each id
        /// returned by addName must be greater than the previous one. An equal or lower id is
        /// reported as a duplicated name.
        /// </summary>
        public UserTable readAllUserNames()
        {
            UserTable ret = new UserTable();
            using(SQLiteCommand cmd = mDbConnection.CreateCommand())
            {
                cmd.CommandText = sReadAllcmdText;
                using (SQLiteDataReader reader = cmd.ExecuteReaderWithRetry())
                {
                    UserId previousId = new UserId(UserId.MIN);
                    while(reader.Read())
                    {
                        UserName userName = readOneUserName(reader);
                        UserId id = ret.addName(userName);
                        if (id.CompareTo(previousId) <= 0)
                        {
                            throw new PermissionSourceCorruptionException(mDbConnection.DataSource,
                                "Duplicated UserName exists in the db source: " + userName.asString());
                        }
                        previousId = id;
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// True when a row with exactly this name string exists. The reader is disposed before the
        /// method returns.
        /// </summary>
        public bool containUserName(UserName userName)
        {
            if (mContainCmd == null)
                initContainCommand();

            using (SQLiteDataReader reader = executeQueryCommand(userName, mContainCmd))
            {
                return reader != null && reader.HasRows;
            }
        }

        /// <summary>
        /// Inserts one row. executeModificationCommand raises a corruption exception unless exactly
        /// one row changed.
        /// </summary>
        public void addUserName(UserName userName)
        {
            if (mInsertCmd == null)
                initInsertCommand();

            executeModificationCommand(userName, mInsertCmd);
        }

        private void initContainCommand()
        {
            mContainCmd = mDbConnection.CreateCommand();
            mContainCmd.Parameters.Add(mParameters[(int)Columns.UserName]);
            mContainCmd.CommandText = sContainCmdText;
        }

        private void initInsertCommand()
        {
            mInsertCmd = mDbConnection.CreateCommand();
            mInsertCmd.Parameters.Add(mParameters[(int)Columns.UserName]);
            mInsertCmd.CommandText = sInsertCmdText;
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

        private SQLiteDataReader executeQueryCommand(UserName userName, SQLiteCommand cmd)
        {
            // Setting the shared parameter's value is what binds the name into whichever command
            // runs next, so it must be set right before each execution.
            mParameters[(int)Columns.UserName].Value = userName.asString();
            return cmd.ExecuteReaderWithRetry();
        }

        private void executeModificationCommand(UserName userName, SQLiteCommand cmd)
        {
            mParameters[(int)Columns.UserName].Value = userName.asString();
            int nRowChanged = cmd.ExecuteNonQueryWithRetry();
            // The message wording depends on the command: "already one" for the insert command,
            // "no" for any other.
            if (nRowChanged != 1)
            {
                throw new PermissionSourceCorruptionException(mDbConnection.DataSource, string.Format(
                    "There is {0} record in the source with user name: {1}.",
                    cmd.CommandText == sInsertCmdText ? "already one" : "no",
                    userName.ToString())); 
            }
        }

        /// <summary>
        /// Reads the name column by its enum ordinal. Any exception while reading it is rethrown as
        /// a corruption exception with the original message.
        /// </summary>
        private UserName readOneUserName(SQLiteDataReader reader)
        {
            try
            {
                return new UserName(reader.GetString((int)Columns.UserName));
            }
            catch (Exception ex)
            {
                throw new PermissionSourceCorruptionException(mDbConnection.DataSource, ex.Message);
            }
        }
    }
}
