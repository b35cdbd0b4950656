using System;
using System.Linq;
using System.Threading;
using System.Data.SQLite;
using System.Data;
using Autodesk.Revit.RS.Common.ClientServer.Helper.Logging;

namespace Autodesk.Revit.RS.Common.ClientServer.Helper.SQLite
{
    /// <summary>
    /// Extension methods that repeat a SQLite call while the database reports Busy, sleeping
    /// between attempts so another connection can release its lock.
    /// </summary>
    public static class SQLiteExtensions
    {

        #region delegates

        /// <summary>
        /// Each delegate type matches the signature of one wrapped SQLite method, so ExecuteRetry
        /// can call it through DynamicInvoke.
        /// </summary>
        public delegate object delObject();
        public delegate int delInt();
        public delegate void delVoid();
        public delegate SQLiteDataReader delSQLiteDataReader();
        public delegate SQLiteDataReader delSQLiteDataReaderS<S>(S s);
        public delegate SQLiteTransaction delSQLiteTransaction();


        #endregion

        #region SQLiteConnection

        /// <summary>
        /// Call connection.BeginTransaction with re-tries in case of lock prevents a creation of new transaction
        /// </summary>
        /// <param name="connection"></param>
        /// <returns></returns>
        ///
        public static SQLiteTransaction BeginTransactionWithRetry(this SQLiteConnection connection)
        {
            delSQLiteTransaction d = new delSQLiteTransaction(connection.BeginTransaction);
            // Passing null as the argument array invokes the parameterless BeginTransaction
            // overload.
            return (SQLiteTransaction)ExecuteRetry(d, null);
        }

        #endregion

        #region SQLiteTransaction

        /// <summary>
        /// Call transaction.Commit with re-tries in case of lock prevents a commit
        /// </summary>
        /// <param name="transaction"></param>
        ///
        public static void CommitWithRetry(this SQLiteTransaction transaction)
        {
            delVoid d = new delVoid(transaction.Commit);
            ExecuteRetry(d, null);
        }

        /// <summary>
        /// Call transaction.Rollback with re-tries in case of lock prevents a Rollback
        /// </summary>
        /// <param name="transaction"></param>
        ///
        public static void RollbackWithRetry(this SQLiteTransaction transaction)
        {
            delVoid d = new delVoid(transaction.Rollback);
            ExecuteRetry(d, null);
        }

        #endregion

        #region SQLiteCommand

        /// <summary>
        /// Call command.ExecuteNonQuery with re-tries in case of lock prevents a command from execution
        /// </summary>
        /// <param name="connection"></param>
        /// <returns></returns>
        ///
        public static int ExecuteNonQueryWithRetry(this SQLiteCommand command)
        {
            delInt d = new delInt(command.ExecuteNonQuery);
            return (int)ExecuteRetry(d, null);
        }

        /// <summary>
        /// Call command.ExecuteReader with re-tries in case of lock prevents a command from execution
        /// </summary>
        /// <param name="connection"></param>
        /// <returns></returns>
        ///
        public static SQLiteDataReader ExecuteReaderWithRetry(this SQLiteCommand command)
        {
            delSQLiteDataReader d = new delSQLiteDataReader(command.ExecuteReader);
            return (SQLiteDataReader)ExecuteRetry(d, null);
        }

        /// <summary>
        /// Call command.ExecuteReader with re-tries in case of lock prevents a command from execution
        /// </summary>
        /// <param name="connection"></param>
        /// <param name="behavior"></param>
        ///
        public static SQLiteDataReader ExecuteReaderWithRetry(this SQLiteCommand command, CommandBehavior behavior)
        {
            delSQLiteDataReaderS<CommandBehavior> d = new delSQLiteDataReaderS<CommandBehavior>(command.ExecuteReader);
            // The behavior is boxed into the argument array and handed to the one-parameter
            // ExecuteReader overload.
            return (SQLiteDataReader)ExecuteRetry(d, new object[] { behavior });
        }

        /// <summary>
        /// Call command.ExecuteScalar with re-tries in case of lock prevents a command from execution
        /// </summary>
        /// <param name="connection"></param>
        /// <returns></returns>
        ///
        public static object ExecuteScalarWithRetry(this SQLiteCommand command)
        {
            delObject d = new delObject(command.ExecuteScalar);
            return ExecuteRetry(d);
        }

        #endregion

        #region Retry

        /// <summary>
        /// Execute the passed delegate encapsulating calls to SQLite Insert Command in an infinite loop
        /// If a SQLiteBusy exception is encountered then the execution would be repeated (up to maxTries are exhausted)
        /// </summary>
        /// <param name="operationDelegate">Delegate to be executed</param>
        /// <returns>Object returned by the delegate on successful execution</returns>
        private static object ExecuteRetry(MulticastDelegate operationDelegate, params object[] argList)
        {
            // With the post-increment test below, up to 52 calls are made and at most 51 sleeps of
            // 200 ms happen, about ten seconds, before Busy is rethrown.
            int maxTries = 50;
            int retries = 0;
            while (true)
            {
                try
                {
                    // DynamicInvoke wraps any exception thrown by the target in a
                    // TargetInvocationException, so the real SQLite error is the InnerException.
                    return operationDelegate.DynamicInvoke(argList);
                }
                catch (Exception e)
                {
                    if (e.InnerException != null)
                    {
                        Exception internalEx = e.InnerException;
                        if (internalEx is SQLiteException)
                        {
                            SQLiteException sqliteEx = internalEx as SQLiteException;
                            if (sqliteEx.ResultCode == SQLiteErrorCode.Busy)
                            {
                                // retries is compared before it is incremented, so the loop gives
                                // up only once the count has already passed maxTries.
                                if (retries++ > maxTries)
                                {
                                    // Rethrowing the inner exception drops the invocation wrapper,
                                    // so callers see the SQLiteException itself, though its stack
                                    // trace restarts here.
                                    throw internalEx;
                                }

                                LogUtils.LogMessage("SQLite: Cannot acquire lock. Thread " + Thread.CurrentThread.Name + " busy. Retry:" + retries);
                                Thread.Sleep(200);
                            }
                            else
                            {
                                // Errors other than Busy are not retried and surface at once.
                                throw internalEx;
                            }
                        }
                        else
                        {
                            throw internalEx;
                        }
                    }
                    else
                    {
                        // An exception with no inner exception did not come from the target, so it
                        // is rethrown unchanged.
                        throw;
                    }
                }
            }
        }

        #endregion
    }
}
