using System;
using System.Collections.Generic;
using System.Data.SQLite;

using Autodesk.Revit.RS.Common.ClientServer.DataContract.Model;
using Autodesk.Revit.RS.Common.ClientServer.Helper.SQLite;
using Autodesk.Revit.RS.Common.ClientServer.PermissionSource.Exceptions;

namespace Autodesk.Revit.RS.Common.ClientServer.PermissionSource.SQLiteDbSource
{
    /// <summary>
    /// Stores workset permission records in SQLite. Every public read and write checks access first
    /// and wraps non-permission exceptions in read, write or create failures that name the database
    /// file.
    /// </summary>
    public class WorksetPermissionDataSQLiteDbSource : WorksetPermissionSQLiteDbSource, IWorksetPermissionDataSource
    {
        #region Constructors
        public WorksetPermissionDataSQLiteDbSource()
            : base()
        {
        }
        #endregion

        #region Overrides

        #region WorksetPermissionSQLiteDbSource
        /// <summary>
        /// Create the workset permission sqlite table which not exist in db source
        /// </summary>
        protected override void createNewTable()
        {
            // Table creation needs write access.
            checkAccess(true);

            try
            {
                // Table creation runs in a retrying transaction so a busy database does not fail
                // it at once.
                using (SQLiteTransaction transaction = mDbConnection.BeginTransactionWithRetry())
                {
                    using (WorksetPermissionDataSQLiteDbWrapper wrapper = getDbWrapper())
                    {
                        wrapper.createTable(true);
                    }
                    transaction.CommitWithRetry();
                }
            }
            catch (PermissionSourceException)
            {
                throw;
            }
            catch (Exception e)
            {
                // Only the message of the inner exception is kept; the original exception object
                // is not attached.
                throw new PermissionSourceCreateFailedException(mDbConnection.DataSource, e.Message);
            }
        }
        #endregion

        #region IPermissionSource
        /// <summary>
        /// Test if the permission source is empty.
        /// </summary>
        public override bool IsEmpty
        {
            get
            {
                // Reading emptiness needs only read access.
                checkAccess(false);
                try
                {
                    // A fresh wrapper is made per call and disposed at once; wrappers are never
                    // kept between calls.
                    using (WorksetPermissionDataSQLiteDbWrapper wrapper = getDbWrapper())
                    {
                        return wrapper.isEmpty();
                    }
                }
                catch (PermissionSourceException)
                {
                    throw;
                }
                catch (Exception e)
                {
                    throw new PermissionSourceReadFailedException(mDbConnection.DataSource, e);
                }
            }
        }
        #endregion

        #region IWorksetPermissionSource
        /// <summary>
        /// Read all permission records from permission source
        /// </summary>
        /// <param name="readPermRecords">Read permission records</param>
        /// <returns>Read record count</returns>
        public int readAllWorksets(ICollection<WorksetPermissionRecord> readPermRecords)
        {
            if (readPermRecords == null)
            {
                throw new ArgumentNullException("readPermRecords");
            }

            checkAccess(false);

            try
            {
                using (WorksetPermissionDataSQLiteDbWrapper wrapper = getDbWrapper())
                {
                    return wrapper.readAllWorksetRecords(readPermRecords);
                }
            }
            catch (PermissionSourceException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw new PermissionSourceReadFailedException(mDbConnection.DataSource, e);
            }
        }

        /// <summary>
        /// Read permission record from permission source
        /// </summary>
        /// <param name="toReadId">WorksetPermissionId</param>
        /// <returns>Data required to construct workset permission data record object</returns>
        public WorksetPermissionRecord readWorksetRecord(WorksetPermissionId toReadId)
        {
            // A missing record is passed back as whatever the wrapper returns; null is not treated
            // as an error here.
            if (toReadId == null)
            {
                throw new ArgumentNullException("toReadId");
            }

            checkAccess(false);

            try
            {
                using (WorksetPermissionDataSQLiteDbWrapper wrapper = getDbWrapper())
                {
                    return wrapper.readWorksetRecord(toReadId);
                }
            }
            catch (PermissionSourceException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw new PermissionSourceReadFailedException(mDbConnection.DataSource, e);
            }
        }

        /// <summary>
        /// Read permission records from permission source by owner
        /// </summary>
        /// <param name="userId">The owner id which is the value reference to find records</param>
        /// <param name="readPermRecords">Read permission records</param>
        public void readWorksetRecordsByOwner(UserId userId, ICollection<WorksetPermissionRecord> readPermRecords)
        {
            // userId is dereferenced before any null check, so a null userId fails here rather
            // than with ArgumentNullException.
            if (!userId.isValid())
            {
                throw new ArgumentException("userId is invalid!");
            }

            if (readPermRecords == null)
            {
                throw new ArgumentNullException("readPermRecords");
            }

            checkAccess(false);

            try
            {
                using (WorksetPermissionDataSQLiteDbWrapper wrapper = getDbWrapper())
                {
                    wrapper.readWorksetRecords(userId, readPermRecords);
                }
            }
            catch (PermissionSourceException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw new PermissionSourceReadFailedException(mDbConnection.DataSource, e);
            }
        }

        /// <summary>
        /// Read workset permission records by a collection of workset permission ids
        /// </summary>
        /// <param name="toReadIds">Workset permission ids collection</param>
        /// <param name="readPermRecords">Read workset permission records</param>
        public void readWorksetRecords(ICollection<WorksetPermissionId> toReadIds, ICollection<WorksetPermissionRecord> readPermRecords)
        {
            if (toReadIds == null)
            {
                throw new ArgumentNullException("toReadIds");
            }

            if (readPermRecords == null)
            {
                throw new ArgumentNullException("readPermRecords");
            }

            checkAccess(false);

            try
            {
                using (WorksetPermissionDataSQLiteDbWrapper wrapper = getDbWrapper())
                {
                    // Ids without a stored record are skipped silently, so fewer records than ids
                    // may come back.
                    foreach (WorksetPermissionId id in toReadIds)
                    {
                        WorksetPermissionRecord record = wrapper.readWorksetRecord(id);
                        if (record != null)
                        {
                            readPermRecords.Add(record);
                        }
                    }
                }
            }
            catch (PermissionSourceException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw new PermissionSourceReadFailedException(mDbConnection.DataSource, e);
            }
        }

        /// <summary>
        /// Update the permission records stored in the permission source.
        /// If the record doesn't exist in the source then an exception will be thrown.
        /// </summary>
        /// <param name="updatedRecords">The permission records to update.</param>
        public void updateWorksetRecords(ICollection<WorksetPermissionRecord> updatedRecords)
        {
            if (updatedRecords == null)
            {
                throw new ArgumentNullException("updatedRecords");
            }

            // Update-only call; the add and delete lists are null and are skipped.
            writeWorksetRecords(null, updatedRecords, null);
        }

        /// <summary>
        /// Write the permission records to the permission source.
        /// </summary>
        /// <param name="toAddRecords">The permission records to add.
        ///  If the record existed it will be overwritten.</param>
        /// <param name="toUpdateRecords">The permission records to update.
        /// If the record does not exist in the source then an exception will be thrown.</param>
        /// <param name="toDeleteRecordIds">The permission record CacheIds to delete.
        /// If the record does not exist in the source then an exception will be thrown.</param>
        public void writeWorksetRecords(ICollection<WorksetPermissionRecord> toAddRecords,
            ICollection<WorksetPermissionRecord> toUpdateRecords, ICollection<WorksetPermissionId> toDeleteRecordIds)
        {
            // All adds, updates and deletes share one transaction: if one fails, nothing commits.
            // The order is fixed, so a record both added and deleted in one call ends up deleted.
            checkAccess(true);

            try
            {
                using (SQLiteTransaction transaction = mDbConnection.BeginTransactionWithRetry())
                {
                    using (WorksetPermissionDataSQLiteDbWrapper wrapper = getDbWrapper())
                    {
                        // Just to insert and replace if record existed.
                        if (toAddRecords != null)
                        {
                            foreach (WorksetPermissionRecord record in toAddRecords)
                            {
                                WorksetPermissionId wsId = record.WorksetPermissionId;
                                // The cast yields null when PermInfo is not a workset info, and
                                // that null is passed on to the wrapper.
                                WorksetPermissionInfo wsPermInfo = record.PermissionRecord.PermInfo as WorksetPermissionInfo;
                                wrapper.insertWorksetRecord(wsId, wsPermInfo, record.WorksetId, record.LastDataModificationDate, record.IsDeleted);
                            }
                        }

                        // Just to update record, if record not exist will cause error.
                        if (toUpdateRecords != null)
                        {
                            foreach (WorksetPermissionRecord record in toUpdateRecords)
                            {
                                WorksetPermissionId wsId = record.WorksetPermissionId;
                                WorksetPermissionInfo wsPermInfo = record.PermissionRecord.PermInfo as WorksetPermissionInfo;
                                wrapper.updateWorksetRecord(wsId, wsPermInfo, record.WorksetId, record.LastDataModificationDate, record.IsDeleted);
                            }
                        }

                        // Delete some existing records,but if some are not found will cause error.
                        if (toDeleteRecordIds != null)
                        {
                            foreach (WorksetPermissionId wsId in toDeleteRecordIds)
                            {
                                wrapper.deleteWorksetRecord(wsId);
                            }
                        }
                    }

                    // The commit is reached only if every step succeeded; leaving the using block
                    // without commit rolls back.
                    transaction.CommitWithRetry();
                }
            }
            catch (PermissionSourceException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw new PermissionSourceWriteFailedException(mDbConnection.DataSource, e);
            }
        }

        /// <summary>
        /// Write the permission records to Workset.
        /// </summary>
        /// <param name="toWritePermRecords">The permission records to write.</param>
        /// <param name="bOverwrite">Overwrite the current permission records.</param>
        protected override void writePermissionRecords(ICollection<PermissionRecord> toWritePermRecords, bool bOverwrite)
        {
            // Overwrite treats the given records as the complete desired state: unchanged records
            // are skipped, changed ones rewritten, and stored records missing from the list are
            // released.
            if (bOverwrite)
            {
                List<WorksetPermissionRecord> storePermRecords = new List<WorksetPermissionRecord>();
                // 1. Read all workset permission records in database.
                readAllWorksets(storePermRecords);

                // 2. Prepare a dictionary to decide if the workset with permission records should keep or be removed from database.
                SortedDictionary<WorksetPermissionId, PermissionRecord> filterDict = new SortedDictionary<WorksetPermissionId, PermissionRecord>();
                foreach (PermissionRecord givenPermRecord in toWritePermRecords)
                {
                    // Add throws on a duplicate workset id, and on a null key when a PermElementId
                    // is not a workset id.
                    filterDict.Add(givenPermRecord.PermElementId as WorksetPermissionId, givenPermRecord);
                }

                // 3. Go through the records in database, decide if they are inconsistent with given permission records, and mark the released ones
                PermissionRecord storePermRecord;
                PermissionRecord toWritePermRecord;
                int containKeyNumber = 0;
                List<PermissionRecord> toWritePermRecords2 = new List<PermissionRecord>();
                foreach (WorksetPermissionRecord wsPermRecord in storePermRecords)
                {
                    if (filterDict.ContainsKey(wsPermRecord.WorksetPermissionId))
                    {
                        containKeyNumber++;
                        // Counts matches so that records with no stored counterpart can be
                        // detected after the loop.
                        toWritePermRecord = filterDict[wsPermRecord.WorksetPermissionId];
                        // 4. If a workset PermissionRecord is changed: maybe picked up by a new revision owner change, or some release/access actions,
                        // just put the new PermissionRecord to be written to database).
                        if (!wsPermRecord.PermissionRecord.Equals(toWritePermRecord))
                        {
                            toWritePermRecords2.Add(toWritePermRecord);
                        }
                    }
                    else
                    {
                        //not in the given records and not deleted
                        if (!wsPermRecord.IsDeleted)
                        {
                            //not released yet, force to be released
                            if (!wsPermRecord.PermissionRecord.PermInfo.Owner.isNoOne())
                            {
                                storePermRecord = wsPermRecord.PermissionRecord;
                                // Changes the stored record object in place; that record is then
                                // written with no owner.
                                storePermRecord.PermInfo.Owner = UserId.NoOne;
                                //mark to be released
                                toWritePermRecords2.Add(storePermRecord);
                            }
                        }
                    }
                }

                // 5. If the toWritePermRecords contains record which doesn't exist in database at all, the write fails.
                if (containKeyNumber != toWritePermRecords.Count)
                {
                    // For example, giving 5 records when only 4 match stored ids fails the whole
                    // write before anything is written.
                    throw new PermissionSourceWriteFailedException("No workset permission records for some workset permission to write.");
                }
                // 6. Update the records in database (remove/release/checkout/checkin).
                base.writePermissionRecords(toWritePermRecords2, false);
            }
            else
            {
                // Non-overwrite writes pass straight to the base class unchanged.
                base.writePermissionRecords(toWritePermRecords, false);
            }
        }

        #endregion

        #region WorksetPermissionSQLiteDbSource
        /// <summary>
        /// Get a WorksetPermissionSQLiteDbWrapper
        /// </summary>
        /// <returns>WorksetPermissionSQLiteDbWrapper</returns>
        protected override WorksetPermissionSQLiteDbWrapper getWorksetPermissionSQLiteDbWrapper()
        {
            return getDbWrapper();
        }
        #endregion

        #endregion

        #region Helper Methods

        /// <summary>
        /// Get object of WorksetPermissionDataSQLiteDbWrapper type.
        /// </summary>
        /// <returns>WorksetPermissionDataSQLiteDbWrapper</returns>
        private WorksetPermissionDataSQLiteDbWrapper getDbWrapper()
        {
            // Each call makes a new wrapper over the shared connection; callers must dispose it.
            return new WorksetPermissionDataSQLiteDbWrapper(mDbConnection);
        }
        #endregion
    }
}
