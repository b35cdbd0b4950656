/*
 * Reads and writes element permission records through a new ElementPermissionDataSQLiteDbWrapper
 * built on the inherited connection for each call, not the base class's cached, version-selected
 * wrapper. Each operation except writeAllRecords calls checkAccess before touching the database,
 * with true before writes and table creation and false before reads. Writes and table creation run
 * in one SQLite transaction begun and committed with the retry helpers. If anything fails before
 * the commit, disposing the transaction leaves nothing applied. PermissionSourceException passes
 * through unchanged, and any other exception is wrapped into a create, read or write failure that
 * names the database.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;

using Autodesk.Revit.RS.Common.ClientServer.Helper.SQLite;

using Autodesk.Revit.RS.Common.ClientServer.DataContract.Model;
using Autodesk.Revit.RS.Common.ClientServer.PermissionSource.Exceptions;
using Autodesk.Revit.RS.Common.ClientServer.PermissionSource.SQLiteDbSource.SQLiteDbWrapper;

namespace Autodesk.Revit.RS.Common.ClientServer.PermissionSource.SQLiteDbSource
{
    /// <summary>
    /// Inherits the connection, path, open option, format version and access check from
    /// ElementPermissionSQLiteDbSource; writeRecords, from writeAllRecords, is the only inherited
    /// record operation it calls.
    /// </summary>
    public class ElementPermissionDataSQLiteDbSource : ElementPermissionSQLiteDbSource, IElementPermissionDataSource
    {
        public ElementPermissionDataSQLiteDbSource()
            : base()
        { }

        /// <summary>
        /// Creates the table with the data wrapper's createTable(true) inside its own transaction;
        /// the wrapper is disposed when its using block ends, before the commit runs.
        /// </summary>
        protected override void createNewTable()
        {
            // checkAccess sits outside the try, so whatever it throws reaches the caller without
            // being wrapped.
            this.checkAccess(true);

            try
            {
                using (SQLiteTransaction transaction = this.mDbConnection.BeginTransactionWithRetry())
                {
                    using (ElementPermissionDataSQLiteDbWrapper dbWrapper = new ElementPermissionDataSQLiteDbWrapper(this.mDbConnection))
                    {
                        dbWrapper.createTable(true);
                    }
                    transaction.CommitWithRetry();
                }
            }
            catch (PermissionSourceException)
            {
                // Rethrown as is, so errors already typed by the permission layer are not wrapped
                // a second time.
                throw;
            }
            catch (System.Exception ex)
            {
                // Any other failure becomes a create failure carrying the connection's DataSource
                // and only the inner message, not the exception object.
                throw new PermissionSourceCreateFailedException(this.mDbConnection.DataSource, ex.Message);
            }

        }

        /// <summary>
        /// Answered by a new data wrapper's isEmpty instead of the base's version-selected wrapper.
        /// </summary>
        public override bool IsEmpty
        {
            get
            {
                this.checkAccess(false);

                try
                {
                    using (ElementPermissionDataSQLiteDbWrapper dbWrapper = new ElementPermissionDataSQLiteDbWrapper(this.mDbConnection))
                    {
                        return dbWrapper.isEmpty();
                    }
                }
                catch (PermissionSourceException)
                {
                    throw;
                }
                catch (System.Exception ex)
                {
                    throw new PermissionSourceReadFailedException(this.mDbConnection.DataSource, ex);
                }
            }
        }

        /// <summary>
        /// Fills the caller's collection through the wrapper's readAllRecords and returns its
        /// integer result unchanged; a null collection is refused before the access check.
        /// </summary>
        public int readAllElements(ICollection<ElementPermissionRecord> readPermRecords)
        {
            if (null == readPermRecords)
            {
                throw new ArgumentNullException("readPermRecords");
            }

            this.checkAccess(false);

            try
            {
                using (ElementPermissionDataSQLiteDbWrapper dbWrapper = new ElementPermissionDataSQLiteDbWrapper(this.mDbConnection))
                {
                    return dbWrapper.readAllRecords(readPermRecords);
                }
            }
            catch (PermissionSourceException)
            {
                throw;
            }
            catch (System.Exception ex)
            {
                throw new PermissionSourceReadFailedException(this.mDbConnection.DataSource, ex);
            }
        }

        /// <summary>
        /// Hands back the wrapper's result for one id directly, so the caller can receive null, the
        /// case readElementRecords below filters out.
        /// </summary>
        public ElementPermissionRecord readElementRecord(ElementPermissionId toReadId)
        {
            if (null == toReadId)
            {
                throw new ArgumentNullException("toReadId");
            }

            this.checkAccess(false);

            try
            {
                using (ElementPermissionDataSQLiteDbWrapper dbWrapper = new ElementPermissionDataSQLiteDbWrapper(this.mDbConnection))
                {
                    return dbWrapper.readRecord(toReadId);
                }
            }
            catch (PermissionSourceException)
            {
                throw;
            }
            catch (System.Exception ex)
            {
                throw new PermissionSourceReadFailedException(this.mDbPath, ex);
            }
        }

        /// <summary>
        /// Looks up each id in turn with one wrapper and appends only the hits to the caller's
        /// collection, which is never cleared; an id listed twice adds its record twice, so ids {A,
        /// B, A} where only A exists yield two entries.
        /// </summary>
        public void readElementRecords(ICollection<ElementPermissionId> toReadIds, ICollection<ElementPermissionRecord> readPermRecords)
        {
            if (null == toReadIds)
            {
                throw new ArgumentNullException("toReadIds");
            }
            if (null == readPermRecords)
            {
                throw new ArgumentNullException("readPermRecords");
            }

            this.checkAccess(false);

            try
            {
                using (ElementPermissionDataSQLiteDbWrapper dbWrapper = new ElementPermissionDataSQLiteDbWrapper(this.mDbConnection))
                {
                    foreach (ElementPermissionId id in toReadIds)
                    {
                        ElementPermissionRecord readRecord = dbWrapper.readRecord(id);
                        // A null lookup result is skipped, so the output can hold fewer records
                        // than ids were asked for.
                        if (null != readRecord)
                        {
                            readPermRecords.Add(readRecord);
                        }
                    }
                }
            }
            catch (PermissionSourceException)
            {
                throw;
            }
            catch (System.Exception ex)
            {
                throw new PermissionSourceReadFailedException(this.mDbPath, ex);
            }
        }

        /// <summary>
        /// The workset filter is applied wholly by the wrapper's readRecords, which receives the
        /// caller's collection directly.
        /// </summary>
        public void readElementRecords(WorksetPermissionId worksetPermissionId, ICollection<ElementPermissionRecord> readPermRecords)
        {
            if (null == worksetPermissionId)
            {
                throw new ArgumentNullException("worksetPermissionId");
            }
            if (null == readPermRecords)
            {
                throw new ArgumentNullException("readPermRecords");
            }

            this.checkAccess(false);

            try
            {
                using (ElementPermissionDataSQLiteDbWrapper dbWrapper = new ElementPermissionDataSQLiteDbWrapper(this.mDbConnection))
                {
                    dbWrapper.readRecords(worksetPermissionId, readPermRecords);
                }
            }
            catch (PermissionSourceException)
            {
                throw;
            }
            catch (System.Exception ex)
            {
                throw new PermissionSourceReadFailedException(this.mDbPath, ex);
            }
        }

        /// <summary>
        /// An owner failing UserId.isValid is rejected with ArgumentNullException, using the
        /// message text as its parameter name, before the output collection or access is checked.
        /// </summary>
        public void readElementRecordsByOwner(UserId userId, ICollection<ElementPermissionRecord> readPermRecords)
        {
            if (false == userId.isValid())
            {
                throw new ArgumentNullException("userId is invalid!");
            }
            if (null == readPermRecords)
            {
                throw new ArgumentNullException("readPermRecords");
            }

            this.checkAccess(false);

            try
            {
                using (ElementPermissionDataSQLiteDbWrapper dbWrapper = new ElementPermissionDataSQLiteDbWrapper(this.mDbConnection))
                {
                    dbWrapper.readRecordsByOwner(userId, readPermRecords);
                }
            }
            catch (PermissionSourceException)
            {
                throw;
            }
            catch (System.Exception ex)
            {
                throw new PermissionSourceReadFailedException(this.mDbPath, ex);
            }
        }

        /// <summary>
        /// Applies additions, then updates, then deletions, all in one transaction, so a failure on
        /// any record leaves none of them committed; a null list is skipped and an empty one does
        /// nothing.
        /// </summary>
        public void writeElementRecords(TransactionId transactionId, ICollection<ElementPermissionRecord> toAddeRecords, ICollection<ElementPermissionRecord> toUpdateRecords, ICollection<ElementPermissionId> toDeleteIds)
        {
            // When all three lists are null it returns before validating transactionId or calling
            // checkAccess, so a null transactionId is accepted for a call with nothing to write.
            if (null == toAddeRecords
                && null == toUpdateRecords
                && null == toDeleteIds)
            {
                return;
            }
            if (null == transactionId)
            {
                throw new ArgumentNullException("transactionId");
            }

            this.checkAccess(true);

            try
            {
                using (SQLiteTransaction transaction = this.mDbConnection.BeginTransactionWithRetry())
                {
                    using (ElementPermissionDataSQLiteDbWrapper dbWrapper = new ElementPermissionDataSQLiteDbWrapper(this.mDbConnection))
                    {
                        if (null != toAddeRecords)
                        {
                            // A source opened with SourceOption.CreateNew inserts through
                            // insertRecordWithoutRetry; every other open option uses insertRecord.
                            if (this.mDatabaseOpenOptions == SourceOption.CreateNew)
                            {
                                foreach (ElementPermissionRecord record in toAddeRecords)
                                {
                                    dbWrapper.insertRecordWithoutRetry(transactionId, record);
                                }
                            }
                            else
                            {
                                foreach (ElementPermissionRecord record in toAddeRecords)
                                {
                                    dbWrapper.insertRecord(transactionId, record);
                                }
                            }
                        }

                        if (null != toUpdateRecords)
                        {
                            foreach (ElementPermissionRecord record in toUpdateRecords)
                            {
                                dbWrapper.updateRecord(transactionId, record);
                            }
                        }
                        // Deletions take only the id, with no transactionId, unlike inserts and
                        // updates.
                        if (null != toDeleteIds)
                        {
                            foreach (ElementPermissionId id in toDeleteIds)
                            {
                                dbWrapper.deleteRecord(id);
                            }
                        }
                    }
                    // Reached only after all three passes succeed and the wrapper is disposed; an
                    // exception skips it, and disposing the transaction rolls the work back.
                    transaction.CommitWithRetry();
                }
            }
            catch (PermissionSourceException)
            {
                throw;
            }
            catch (System.Exception ex)
            {
                throw new PermissionSourceWriteFailedException(this.mDbPath, ex);
            }
        }

        /// <summary>
        /// Updates-only counterpart of writeElementRecords: both arguments are mandatory here, and
        /// all updates share one transaction.
        /// </summary>
        public void updateElementRecords(TransactionId transactionId, ICollection<ElementPermissionRecord> updatedRecords)
        {
            if (null == transactionId)
            {
                throw new ArgumentNullException("transactionId");
            }
            if (null == updatedRecords)
            {
                throw new ArgumentNullException("updatedRecords");
            }

            this.checkAccess(true);

            try
            {
                using (SQLiteTransaction transaction = this.mDbConnection.BeginTransactionWithRetry())
                {
                    using (ElementPermissionDataSQLiteDbWrapper dbWrapper = new ElementPermissionDataSQLiteDbWrapper(this.mDbConnection))
                    {
                        if (null != updatedRecords)
                        {
                            foreach (ElementPermissionRecord record in updatedRecords)
                            {
                                dbWrapper.updateRecord(transactionId, record);
                            }
                        }
                    }
                    transaction.CommitWithRetry();
                }
            }
            catch (PermissionSourceException)
            {
                throw;
            }
            catch (System.Exception ex)
            {
                throw new PermissionSourceWriteFailedException(this.mDbPath, ex);
            }
        }

        /// <summary>
        /// Hands the records to the inherited writeRecords as its updatedRecords argument, with no
        /// added or deleted lists. Each record therefore goes through updateRecord on the base's
        /// cached version-selected wrapper, in one transaction. Unlike the base writeAllRecords,
        /// this neither drops nor recreates the table.
        /// </summary>
        public override void writeAllRecords(TransactionId transactionId, ICollection<PermissionRecord> toWritePermRecords)
        {
            writeRecords(transactionId, toWritePermRecords, null, null);
        }
    }
}
