/*
 * Stores a RequestsPack of element permission requests, plus its map of readable element info, in
 * a SQLite database through a wrapper chosen by the database format version. Each public operation
 * first calls checkAccess, with false for reads and true for writes. It then delegates to the
 * wrapper and turns any failure into a permission source exception carrying the database path.
 * Each write runs inside one transaction, so writeAll replaces the whole content and
 * appendRequests adds to it, either fully or not at all.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;

using Autodesk.Revit.RS.Common.ClientServer.Helper.SQLite;
using Autodesk.Revit.RS.Common.ClientServer.DataContract.Model;
using Autodesk.Revit.RS.Common.ClientServer.PermissionSource.Exceptions;

namespace Autodesk.Revit.RS.Common.ClientServer.PermissionSource.SQLiteDbSource
{
    public class RequestSQLiteDbSource : PermissionSQLiteDbSource, IRequestPermissionSource
    {
        public RequestSQLiteDbSource()
            : base()
        { }

        /// <summary>
        /// Disposes the cached wrapper and clears the field before the base class closes. This
        /// releases its commands, and a later getDbWrapper then builds a fresh wrapper.
        /// </summary>
        public override void closePermissionSource()
        {
            if (mSQLiteDbWrapper != null)
            {
                mSQLiteDbWrapper.Dispose();
                mSQLiteDbWrapper = null;
            }

            base.closePermissionSource();
        }

        public int readAll(RequestsPack requestsPack)
        {
            if (requestsPack == null)
            {
                throw new ArgumentNullException("requestsPack");
            }

            checkAccess(false);

            try
            {
                return getDbWrapper().readAll(requestsPack);
            }
            catch (Exception ex)
            {
                throw new PermissionSourceReadFailedException(mDbPath, ex);
            }
        }

        public void writeAll(RequestsPack toWriteRequestsPack)
        {
            if (toWriteRequestsPack == null)
            {
                throw new ArgumentNullException("toWriteRequestsPack");
            }

            checkAccess(true);

            // This check sits outside the try block, so an invalid pack raises ArgumentException
            // itself rather than PermissionSourceWriteFailedException.
            if (!RequestPermissionSourceUtility.checkRequestsPack(toWriteRequestsPack))
            {
                throw new ArgumentException("toWriteRequestsPack is not a valid requests pack");
            }

            try
            {
                using (SQLiteTransaction transaction = mDbConnection.BeginTransactionWithRetry())
                {
                    // Dropping and recreating the tables empties the store inside the transaction.
                    // If any later step throws, the transaction is disposed without commit and the
                    // previous content remains.
                    getDbWrapper().dropTables();
                    // Passes false here, where createNewTable passes true; the indexes are then
                    // added by createIndexes only after every row is inserted.
                    getDbWrapper().createNewTables(false);

                    foreach (ElementPermissionRequest request in toWriteRequestsPack.Requests)
                    {
                        getDbWrapper().insertOneRequest(request);
                    }

                    // When ReadableElementInfoMap is null, only the requests are written.
                    if (toWriteRequestsPack.ReadableElementInfoMap != null)
                        foreach (KeyValuePair<ElementPermissionId, ReadableElementInfo> readableElementInfo in toWriteRequestsPack.ReadableElementInfoMap)
                        {
                            getDbWrapper().insertOneRequestReadableElementInfo(readableElementInfo.Key, readableElementInfo.Value);
                        }

                    getDbWrapper().createIndexes();

                    transaction.CommitWithRetry();
                }
            }
            catch (Exception ex)
            {
                throw new PermissionSourceWriteFailedException(mDbPath, ex);
            }
        }

        public bool appendRequests(RequestsPack toAppendRequestsPack)
        {
            if (toAppendRequestsPack == null)
            {
                throw new ArgumentNullException("toAppendRequestsPack");
            }

            checkAccess(true);

            try
            {
                using (SQLiteTransaction transaction = mDbConnection.BeginTransactionWithRetry())
                {
                    foreach (ElementPermissionRequest request in toAppendRequestsPack.Requests)
                    {
                        // A request id already in the database aborts the whole append: requests
                        // inserted earlier in this loop are rolled back and false is returned. A
                        // duplicate is thus reported by the return value, while any other failure
                        // throws.
                        if (getDbWrapper().requestIdExists(request.RequestId))
                        {
                            transaction.RollbackWithRetry();
                            return false;
                        }

                        getDbWrapper().insertOneRequest(request);
                    }

                    foreach(KeyValuePair<ElementPermissionId, ReadableElementInfo> readableElementInfo 
                        in toAppendRequestsPack.ReadableElementInfoMap)
                    {
                        // Unlike writeAll, which inserts into freshly emptied tables, entries here
                        // go through updateOneRequestReadableElementInfo with its last argument
                        // true.
                        getDbWrapper().updateOneRequestReadableElementInfo(readableElementInfo.Key, readableElementInfo.Value, true);
                    }

                    transaction.CommitWithRetry();
                }
            }
            catch (Exception ex)
            {
                throw new PermissionSourceWriteFailedException(mDbPath, ex);
            }

            return true;
        }

        public override Boolean IsEmpty
        {
            get
            {
                checkAccess(false);

                try
                {
                    return getDbWrapper().isEmpty();
                }
                catch (Exception ex)
                {
                    throw new PermissionSourceReadFailedException(mDbPath, ex);
                }
            }
        }

        protected override void createNewTable()
        {
            checkAccess(true);

            try
            {
                using (SQLiteTransaction transaction = mDbConnection.BeginTransactionWithRetry())
                {
                    getDbWrapper().createNewTables(true);
                    
                    transaction.CommitWithRetry();
                }
            }
            catch (Exception ex)
            {
                // Only the message of the caught exception is kept here, whereas the read and
                // write paths pass the exception itself.
                throw new PermissionSourceCreateFailedException(mDbPath, ex.Message);
            }
        }

        /// <summary>
        /// Builds the wrapper on first use and caches it. A format version older than Revit2013
        /// gets the 2012 wrapper, and any other version gets the 2013 one. The choice is made once,
        /// so mFormatVersion must be set before the first call; only closePermissionSource clears
        /// the cache.
        /// </summary>
        private RequestSQLiteDbWrapperBase getDbWrapper()
        {
            if (mSQLiteDbWrapper == null)
            {
                if (mFormatVersion < SQLiteDbStaticHelper.eSQLiteDbFormatVersion.Revit2013)
                {
                    mSQLiteDbWrapper = new RequestSQLiteDbWrapper2012(mDbConnection);
                }
                else
                {
                    mSQLiteDbWrapper = new RequestSQLiteDbWrapper2013(mDbConnection);
                }
            }

            return mSQLiteDbWrapper;
        }

        private RequestSQLiteDbWrapperBase mSQLiteDbWrapper;
    }
}
