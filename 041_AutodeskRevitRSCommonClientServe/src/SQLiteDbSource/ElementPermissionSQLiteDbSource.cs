/*
 * Serves element permission records from a SQLite database through one wrapper that is created on
 * first use and cached until the source is closed. The wrapper class follows the format version:
 * the 2011 wrapper for PermissionsFormatVersion.Revit2011 and the 2012 wrapper for any other
 * value, so mFormatVersion has to be settled before the first call that reaches getDbWrapper. Each
 * operation calls the wrapper inside a try block that passes PermissionSourceException through and
 * wraps other errors as read or write failures naming mDbPath. Writes run inside a transaction
 * begun and committed with the retry helpers.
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
    public class ElementPermissionSQLiteDbSource : PermissionSQLiteDbSource, IElementPermissionSource
    {
        /// <summary>
        /// Cached wrapper, null until getDbWrapper first runs and again after
        /// closePermissionSource; it stays bound to the connection it was built with.
        /// </summary>
        private ElementPermissonSQLiteDbWrapperBase mSQLiteDbWrapper = null;

        public ElementPermissionSQLiteDbSource()
            : base()
        { }

        #region PermissionSQLiteDbSource Abstract Methods Implementation

        /// <summary>
        /// Disposes and clears the cached wrapper before the base closes the connection, so a later
        /// open builds a new wrapper for the new connection and format version.
        /// </summary>
        public override void closePermissionSource()
        {
            if (this.mSQLiteDbWrapper != null)
            {
                this.mSQLiteDbWrapper.Dispose();
                this.mSQLiteDbWrapper = null;
            }

            base.closePermissionSource();
        }

        /// <summary>
        /// Creates the table with createTable(true) through the cached wrapper inside a
        /// transaction; failures are reported with mDbPath and the inner message only.
        /// </summary>
        protected override void createNewTable()
        {
            this.checkAccess(true);

            try
            {
                using (SQLiteTransaction transaction = this.mDbConnection.BeginTransactionWithRetry())
                {
                    this.getDbWrapper().createTable(true);

                    transaction.CommitWithRetry();
                }
            }
            catch (PermissionSourceException)
            {
                throw;
            }
            catch (System.Exception ex)
            {
                throw new PermissionSourceCreateFailedException(this.mDbPath, ex.Message);
            }

        }

        public override bool IsEmpty
        {
            get
            {
                this.checkAccess(false);

                try
                {
                    return this.getDbWrapper().isEmpty();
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
        }

        #endregion

        /// <summary>
        /// Passes the caller's collection straight to the wrapper, with no null check here, and
        /// returns the wrapper's integer result.
        /// </summary>
        public int readAll(ICollection<PermissionRecord> readPermRecords)
        {
            this.checkAccess(false);

            try
            {
                return this.getDbWrapper().readAllRecords(readPermRecords);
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
        /// Returns the wrapper's record for the id and sets bDeleted from the wrapper, letting the
        /// caller tell a deleted record from a live one.
        /// </summary>
        public PermissionRecord readRecord(ElementPermissionId toReadId, out bool bDeleted)
        {
            this.checkAccess(false);

            try
            {
                return this.getDbWrapper().readRecord(toReadId,out bDeleted);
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
        /// Sorts the records found for the given ids by the wrapper's deleted flag: live ones go to
        /// readPermRecords, deleted ones to deletedPermRecords, and ids with no record are skipped.
        /// For example, ids {A, B, C} with A live, B deleted and C absent give one entry in each
        /// list.
        /// </summary>
        public void readRecords(ICollection<ElementPermissionId> toReadIds, ICollection<PermissionRecord> readPermRecords, ICollection<PermissionRecord> deletedPermRecords)
        {
            this.checkAccess(false);

            try
            {
                ElementPermissonSQLiteDbWrapperBase dbWrapper = this.getDbWrapper();
                foreach (ElementPermissionId id in toReadIds)
                {
                    bool bDeleted;
                    PermissionRecord readRecord = dbWrapper.readRecord(id,out bDeleted);
                    if (null != readRecord)
                    {
                        if (bDeleted)
                        {
                            deletedPermRecords.Add(readRecord);
                        }
                        else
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

        public void readRecords(WorksetPermissionId worksetPermissionId, ICollection<PermissionRecord> elements)
        {
            throw new NotImplementedException("DataStorage.Permissions.ElementPermissionSQLiteDbSource.readRecords is not implemented now.");
        }

        /// <summary>
        /// Works only with the 2011 format: any later format version is refused with
        /// NotSupportedException before the access check. It uses its own short-lived 2011 wrapper
        /// instead of the cached one, reading checked-out records first and then the updated and
        /// deleted records for lastCommonEpisodeId.
        /// </summary>
        public void readUpdatedRecords(EpisodeId lastCommonEpisodeId, ICollection<PermissionRecord> checkedOutElements,  ICollection<PermissionRecord> updatedElements, ICollection<ElementPermissionId> deletedElements)
        {
            if (this.mFormatVersion > PermissionsFormatVersion.Revit2011)
            {
                throw new NotSupportedException("DataStorage.Permissions.ElementPermissionSQLiteDbSource.readUpdatedRecords is not supported by Revit Server 2012 and later version.");
            }
            this.checkAccess(false);

            try
            {
                using (ElementPermissonSQLiteDbWrapper2011 dbWrapper = new ElementPermissonSQLiteDbWrapper2011(this.mDbConnection))
                {
                    dbWrapper.readCheckedOutRecords(checkedOutElements);
                    dbWrapper.readUpdatedRecords(lastCommonEpisodeId, updatedElements, deletedElements);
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
        /// The wrapper fills both the updated and deleted collections for the given transaction.
        /// </summary>
        public void readRecords(TransactionId transactionId, ICollection<PermissionRecord> updatedRecords, ICollection<PermissionRecord> deletedRecords)
        {
            this.checkAccess(false);

            try
            {
                this.getDbWrapper().readRecords(transactionId, updatedRecords, deletedRecords);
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
        /// Applies updates, then inserts, then deletions through the cached wrapper in one
        /// transaction, and returns at once when all three lists are null. A deletion passes the
        /// whole record with the transactionId, not just an id.
        /// </summary>
        public void writeRecords(TransactionId transactionId, ICollection<PermissionRecord> updatedRecords, ICollection<PermissionRecord> addedRecords, ICollection<PermissionRecord> deletedRecords)
        {
            if (null == updatedRecords
                && null == addedRecords
                && null == deletedRecords)
            {
                return;
            }
            try
            {
                using (SQLiteTransaction transaction = this.mDbConnection.BeginTransactionWithRetry())
                {
                    ElementPermissonSQLiteDbWrapperBase dbWrapper = this.getDbWrapper();

                    if (null != updatedRecords)
                    {
                        foreach (PermissionRecord record in updatedRecords)
                        {
                            dbWrapper.updateRecord(transactionId, record);
                        }
                    }
                    if (null != addedRecords)
                    {
                        foreach (PermissionRecord record in addedRecords)
                        {
                            dbWrapper.insertRecord(transactionId, record);
                        }
                    }
                    if (null != deletedRecords)
                    {
                        foreach (PermissionRecord record in deletedRecords)
                        {
                            dbWrapper.deleteRecord(transactionId, record);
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
        /// Rebuilds the table from scratch: drop, createTable(false), insert every record, then
        /// createIndex. All of it runs in one transaction, so a failure anywhere, even after the
        /// drop, rolls back to the previous table. A null list leaves an empty, indexed table.
        /// </summary>
        public virtual void writeAllRecords(TransactionId transactionId, ICollection<PermissionRecord> toWritePermRecords)
        {
            this.checkAccess(true);

            try
            {
                using (SQLiteTransaction transaction = this.mDbConnection.BeginTransactionWithRetry())
                {
                    ElementPermissonSQLiteDbWrapperBase dbWrapper = this.getDbWrapper();

                    dbWrapper.dropTable();
                    dbWrapper.createTable(false);

                    if (null != toWritePermRecords)
                    {
                        foreach (PermissionRecord record in toWritePermRecords)
                        {
                            dbWrapper.insertRecord(transactionId, record);
                        }
                    }

                    // Index creation follows the inserts, so the inserts do not also maintain the
                    // index as they go.
                    dbWrapper.createIndex();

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
        /// Builds the wrapper once per open source. The version test is an exact match, so any
        /// format other than Revit2011, including versions newer than 2012, gets the 2012 wrapper.
        /// </summary>
        private ElementPermissonSQLiteDbWrapperBase getDbWrapper()
        {
            if (null == mSQLiteDbWrapper)
            {
                if (this.mFormatVersion == PermissionsFormatVersion.Revit2011)
                {
                    mSQLiteDbWrapper = new ElementPermissonSQLiteDbWrapper2011(this.mDbConnection);
                }
                else //newer formats
                {
                    mSQLiteDbWrapper = new ElementPermissonSQLiteDbWrapper2012(this.mDbConnection);
                }
            }

            return mSQLiteDbWrapper;
        }
    }
}
