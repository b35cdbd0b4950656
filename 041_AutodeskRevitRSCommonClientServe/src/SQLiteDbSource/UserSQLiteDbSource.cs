/*
 * Stores the table of user names in a SQLite database reached through the inherited connection.
 * Each operation first checks access, then creates a UserSQLiteDbWrapper over that connection,
 * runs its SQL and disposes the wrapper. Changes run inside a transaction that is started and
 * committed with the retry helpers. Permission source exceptions pass through unchanged, and any
 * other exception is rethrown as a create, read or write failure carrying the connection's data
 * source.
 */
using System;
using System.Reflection;
using Autodesk.Revit.RS.Common.ClientServer.DataContract.Model;
using Autodesk.Revit.RS.Common.ClientServer.Helper;
using Autodesk.Revit.RS.Common.ClientServer.Helper.SQLite;
using System.Data.SQLite;
using Autodesk.Revit.RS.Common.ClientServer.PermissionSource.Exceptions;

namespace Autodesk.Revit.RS.Common.ClientServer.PermissionSource.SQLiteDbSource
{
    public class UserSQLiteDbSource : PermissionSQLiteDbSource, IUserPermissionSource
    {
        public UserSQLiteDbSource()
            :base()
        {

        }

        /// <summary>
        /// Creates the Users table together with its unique name index in one transaction. The IF
        /// NOT EXISTS clauses make this harmless when the table already exists.
        /// </summary>
        protected override void createNewTable()
        {
            checkAccess(true);
            
            try
            {
                using (SQLiteTransaction trans = mDbConnection.BeginTransactionWithRetry())
                {
                    using (UserSQLiteDbWrapper wrapper = new UserSQLiteDbWrapper(mDbConnection))
                    {
                        wrapper.createTable(true);
                    }
                    trans.CommitWithRetry();
                }
            }
            catch (PermissionSourceException)
            {
                throw;
            }
            catch (Exception ex)
            {
                // The create failure keeps only the message of the original exception, not the
                // exception itself.
                throw new PermissionSourceCreateFailedException(mDbConnection.DataSource, ex.Message);
            }
        }

        /// <summary>
        /// Reports whether the Users table has any row. It queries the database on every access
        /// instead of caching the answer.
        /// </summary>
        public override bool IsEmpty
        {
            get
            {
                checkAccess(false);

                try
                {
                    using (UserSQLiteDbWrapper wrapper = new UserSQLiteDbWrapper(mDbConnection))
                    {
                        return wrapper.isEmpty();
                    }
                }
                catch (PermissionSourceException)
                {
                    throw;
                }
                catch (Exception ex)
                {
                    throw new PermissionSourceReadFailedException(mDbConnection.DataSource, ex);
                }
            }
        }

        /// <summary>
        /// Reads every stored name into a new UserTable in id order. A duplicate name in the
        /// database surfaces as a corruption exception from the wrapper.
        /// </summary>
        public void readUserTable(out UserTable userTable)
        {
            checkAccess(false);
            try
            {
                using (UserSQLiteDbWrapper wrapper = new UserSQLiteDbWrapper(mDbConnection))
                {
                    userTable = wrapper.readAllUserNames();
                }
            }
            catch (PermissionSourceException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new PermissionSourceReadFailedException(mDbConnection.DataSource, ex);
            }
        }

        /// <summary>
        /// Replaces the whole table: it drops it, recreates it without the index, inserts each
        /// name, then builds the unique index. Everything runs in one transaction, so a failure
        /// before commit leaves the previous table in place. Because the index is built after the
        /// inserts, a duplicate name in the input fails at index creation.
        /// </summary>
        public void writeUserTable(UserTable toWriteUserTable)
        {
            if (toWriteUserTable == null)
                throw new ArgumentNullException("toWriteUserTable");

            checkAccess(true);
            try
            {
                using (SQLiteTransaction trans = mDbConnection.BeginTransactionWithRetry())
                {
                    using (UserSQLiteDbWrapper wrapper = new UserSQLiteDbWrapper(mDbConnection))
                    {
                        wrapper.dropTable();
                        wrapper.createTable(false);
                        UserName[] names = toWriteUserTable.getAllNames();
                        foreach (UserName name in names)
                        {
                            wrapper.addUserName(name);
                        }
                        wrapper.createIndex();
                    }

                    // Only the commit is timed, under a label naming this method.
                    using (BlockTimer timer = new BlockTimer(
                        MethodBase.GetCurrentMethod().ToString()
                        + " calling SQLiteTransaction.Commit()"))
                    {
                        trans.CommitWithRetry();
                    }
                }
            }
            catch (PermissionSourceException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new PermissionSourceWriteFailedException(mDbConnection.DataSource, ex);
            }
        }

        /// <summary>
        /// Rejects null and any name for which isNoOne is true, then adds the name only if it is
        /// not already stored. Returns true when a row was inserted and false when the name already
        /// existed; the transaction is committed in both cases.
        /// </summary>
        public bool appendUserName(UserName toWriteUserName)
        {
            if (toWriteUserName == null)
                throw new ArgumentNullException("toWriteUserName");
            if (toWriteUserName.isNoOne())
                throw new ArgumentException("toWriteUserName is null or empty");

            checkAccess(true);
            try
            {
                using (SQLiteTransaction trans = mDbConnection.BeginTransactionWithRetry())
                {
                    bool bSuccess = false;
                    using (UserSQLiteDbWrapper wrapper = new UserSQLiteDbWrapper(mDbConnection))
                    {
                        // The lookup and the insert run as a pair inside the same transaction.
                        if (!wrapper.containUserName(toWriteUserName))
                        {
                            wrapper.addUserName(toWriteUserName);
                            bSuccess = true;
                        }
                    }
                    trans.CommitWithRetry();
                    return bSuccess;
                }
            }
            catch (PermissionSourceException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new PermissionSourceWriteFailedException(mDbConnection.DataSource, ex);
            }
        }
    }
}
