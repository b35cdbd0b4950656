using Autodesk.Revit.RS.Common.ClientServer.DataContract.Model;
using Autodesk.Revit.RS.Common.ClientServer.Helper.SQLite;
using Autodesk.Revit.RS.Common.ClientServer.PermissionSource.Exceptions;
using System;
using System.Collections.Generic;
using System.Data.SQLite;

namespace Autodesk.Revit.RS.Common.ClientServer.PermissionSource.SQLiteDbSource.SQLiteDbWrapper
{
    /// <summary>
    /// This is a common base class of database wrapper which wraps the raw ADO.NET SQLite database operations to strong type object operation.
    /// 
    /// </summary>
    abstract class ElementPermissonSQLiteDbWrapperBase : IDisposable
    {
        /// <summary>
        /// Returns the database connection of current SQLite database file.
        /// </summary>
        /// <returns>The database connection.</returns>
        protected abstract SQLiteConnection getDbConnection();

        /// <summary>
        /// Returns a SQLite command to create table.
        /// </summary>
        /// <returns>The SQLite command.</returns>
        protected abstract SQLiteCommand getCreateTableCmd();

        /// <summary>
        /// Returns an array of SQLite command to create index.
        /// </summary>
        /// <returns>The array of SQLite command.</returns>
        protected abstract SQLiteCommand[] getCreateIndexCmds();

        /// <summary>
        /// Returns a SQLite command to drop table.
        /// </summary>
        /// <returns>The SQLite command.</returns>
        protected abstract SQLiteCommand getDropTableCmd();

        /// <summary>
        /// Returns a SQLite command to get number of records.
        /// </summary>
        /// <returns>The SQLite command.</returns>
        protected abstract SQLiteCommand getGetSizeCmd();

        /// <summary>
        /// Returns a SQLite command to check whether the table is empty.
        /// </summary>
        /// <returns>The SQLite command.</returns>
        protected abstract SQLiteCommand getIsEmptyCmd();

        /// <summary>
        /// Returns a SQLite command to get all records.
        /// </summary>
        /// <returns>The SQLite command.</returns>
        protected abstract SQLiteCommand getReadAllCmd();

        /// <summary>
        /// Returns a SQLite command to check the existence of one record.
        /// </summary>
        /// <param name="eId">The element permission id of one permission record.</param>
        /// <returns>The SQLite command.</returns>
        protected abstract SQLiteCommand getContainCmd(ElementPermissionId eId);

        /// <summary>
        /// Returns a SQLite command to get one record by ElementPermissionId.
        /// </summary>
        /// <param name="eId">The element permission id of one permission record.</param>
        /// <returns>The SQLite command.</returns>
        protected abstract SQLiteCommand getReadOneCmd(ElementPermissionId eId);

        /// <summary>
        /// Returns a SQLite command to get a group of records correspond to a specific model transaction.
        /// </summary>
        /// <param name="transactionId">The model transaction id.</param>
        /// <returns>The SQLite command.</returns>
        protected abstract SQLiteCommand getReadGroupCmd(TransactionId transactionId);

        /// <summary>
        /// Returns a SQLite command to insert one record.
        /// </summary>
        /// <param name="transactionId">The model transaction id.</param>
        /// <param name="record">The record.</param>
        /// <returns>The SQLite command.</returns>
        protected abstract SQLiteCommand getInsertCmd(TransactionId transactionId, PermissionRecord record);

        /// <summary>
        /// Returns a SQLite command to update one record by ElementPermissionId, if the record doesn't exist, nothing is done on the db.
        /// </summary>
        /// <param name="transactionId">The model transaction id.</param>
        /// <param name="record">The record needs to be update.</param>
        /// <returns>The SQLite command.</returns>
        protected abstract SQLiteCommand getUpdateCmd(TransactionId transactionId, PermissionRecord record);

        /// <summary>
        /// Returns a SQLite command to delete one record by ElementPermissionId, if the record doesn't exist, nothing is done on the db.
        /// </summary>
        /// <param name="transactionId">The model transaction id.</param>
        /// <param name="record">The record needs to be deleted.</param>
        /// <returns>The SQLite command.</returns>
        protected abstract SQLiteCommand getDeleteCmd(TransactionId transactionId, PermissionRecord record);

        /// <summary>
        /// Read the PermissionRecord of one SQLiteDataReader.
        /// </summary>
        /// <param name="reader">One SQLite db reader.</param>
        /// <param name="isMarkedDelete">If the record is out of sync (deleted by another Revit), this will return true. Otherwise, it will return false.</param>
        /// <returns>A read record.</returns>
        protected abstract PermissionRecord readOneRecord(SQLiteDataReader reader, out bool isMarkedDelete);

        public ElementPermissonSQLiteDbWrapperBase()
        {
        }

        /// <summary>
        /// Dispose the unmanaged resources.
        /// </summary>
        public void Dispose()
        {
            // This follows the standard dispose pattern. Subclasses release their resources in
            // Dispose(bool), and SuppressFinalize is harmless here because no finalizer is
            // declared in this class.
            Dispose(true);

            // surpress the finalize
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Does nothing in this class. Overrides should call the base method so that any later
        /// cleanup added here still runs.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            // I don't have anymore unmanage resource which need to be disposed.
        }

        /// <summary>
        /// Create the table for one concrete class. This method could be called multiple time and it will not throw any exception.
        /// </summary>
        public void createTable(bool bCreateIndex)
        {
            // The per-table SQL comes from the subclass, so the idempotence promised above holds
            // only if that command uses IF NOT EXISTS.
            SQLiteCommand createTableCmd = getCreateTableCmd();

            // Even though some else has already created the database and some else is accessing the opened db,
            // the following call(with retry function) will not throw exception. Since the sql command is "CREATE TABLE IF NOT EXIST *", it will pass
            // except ADO.NET doesn't throw Exception.
            createTableCmd.ExecuteNonQueryWithRetry();

            // The table must exist before its indexes are created, which is why the index step
            // comes after the table command.
            if (bCreateIndex)
            {
                // In the Create Index case, if the index is already created, it will also not throw exception
                createIndex();
            }
        }

        /// <summary>
        /// Create the index if it hasn't already been created.
        /// </summary>
        public void createIndex()
        {
            // The following call(with retry function) will not throw exception. Since the sql command is "CREATE INDEX IF NOT EXIST *", it will pass
            // except ADO.NET doesn't throw Execption if it has already been created.
            SQLiteCommand[] createIndexCmds = getCreateIndexCmds();

            // The commands run in array order. If one throws, the later indexes are not created,
            // but those already created are kept, because nothing here wraps them in a
            // transaction.
            foreach (SQLiteCommand cmd in createIndexCmds)
            {
                cmd.ExecuteNonQueryWithRetry();
            }
        }

        // I combine the dropTable function with closeTable function here, since there is only one case in the process which
        // will use closeTable function. So for logic simplicity, I decide to combine them into one.
        /// <summary>
        /// Close and delete the table. 
        /// 
        /// NOTE: This function doesn't close the db connection. We just need the data transaction protection for close and drop the table.
        /// </summary>
        public void dropTable()
        {
            SQLiteCommand dropTableCmd = getDropTableCmd();
            // Any retry behaviour comes from ExecuteNonQueryWithRetry. Whether dropping an absent
            // table succeeds depends on the SQL the subclass supplies.
            dropTableCmd.ExecuteNonQueryWithRetry();
        }

        /// <summary>
        /// Return the size of this whole table.
        /// </summary>
        public Int64 getSize()
        {
            SQLiteCommand getSizeCmd = getGetSizeCmd();
            // The cast requires the command to return a 64-bit integer, as SQLite COUNT(*) does. A
            // null or other-typed scalar would throw InvalidCastException here. This call also
            // uses plain ExecuteScalar, with no retry, unlike the other reads.
            return (Int64)getSizeCmd.ExecuteScalar();
        }

        /// <summary>
        /// Check whether the whole table is empty. As long as there is one row, it will return false. Otherwise, it will return true.
        /// </summary>
        public bool isEmpty()
        {
            SQLiteCommand isEmptyCmd = getIsEmptyCmd();
            using (SQLiteDataReader reader = isEmptyCmd.ExecuteReaderWithRetry(System.Data.CommandBehavior.SingleRow))
            {
                // A null reader is treated as an empty table. With SingleRow behaviour, one row is
                // enough to answer, so a large table costs no more than a small one.
                return (reader == null || !reader.HasRows);
            }
        }

        /// <summary>
        /// If the table contains one element with elemId, it will return true. Otherwise, it will return false.
        /// </summary>
        /// <param name="elemId">The id of the record.</param>
        public Boolean containRecord(ElementPermissionId elemId)
        {
            // A fresh command is built per call, with the id supplied by the subclass.
            SQLiteCommand containCmd = getContainCmd(elemId);

            using (SQLiteDataReader reader = containCmd.ExecuteReaderWithRetry())
            {
                // A null reader counts as not found. Only the presence of a row matters, so the
                // command may select any column.
                return (reader != null && reader.HasRows);
            }
        }

        /// <summary>
        /// Read all records of this db file.
        /// </summary>
        /// <param name="readPermRecords">store the read records.</param>
        /// <returns>Get number of read records.</returns>
        public int readAllRecords(ICollection<PermissionRecord> readPermRecords)
        {
            int count = 0;

            // The order of rows, and therefore the order records are added to the collection, is
            // whatever the subclass query produces.
            SQLiteCommand readAllCmd = getReadAllCmd();

            // using block will call Dispose() even when Either return or throw in this block
            using (SQLiteDataReader reader = readAllCmd.ExecuteReaderWithRetry())
            {
                // The loop assumes the reader is never null. Unlike isEmpty and containRecord, it
                // does not test for null.
                while (reader.Read()) // this while loop will just iterate the DB reader rows, no matter what the sql command is.
                {
                    bool bDeleted = false;
                    // Rows marked deleted are added here too, so the collection and the returned
                    // count hold every row the command yields, not only live ones.
                    PermissionRecord rowRecord = readOneRecord(reader, out bDeleted); // since read all function is used for initializing election, we just add it no matter it is deleted or not.
                    readPermRecords.Add(rowRecord);
                    ++count;
                }
            }

            return count;
        }

        /// <summary>
        /// Read one record by the permission id.  
        /// 
        /// Since the invariant element id is the primary key of all DB file. There will be only one record or no record in DB file. If it will multiple records, it will also
        /// throw an Exception indicating the file is corrupted.
        /// 
        /// </summary>
        /// <param name="elemId">The id of the record.</param>
        /// <param name="bDeleted">Whether the record is deleted.</param>
        /// <returns>The read record.</returns>
        public PermissionRecord readRecord(ElementPermissionId elemId, out bool bDeleted)
        {
            // Set the default value of bDeleted
            bDeleted = false;

            // The corruption check below relies on this query not limiting itself to one row. A
            // LIMIT 1 would hide duplicates.
            SQLiteCommand readOneCmd = getReadOneCmd(elemId);

            // using block will call Dispose() even when Either return or throw in this block
            using (SQLiteDataReader reader = readOneCmd.ExecuteReaderWithRetry())
            {
                // Null is returned both when no row matches and when the reader itself is null. In
                // that case bDeleted stays at the false set above.
                if (reader == null || !reader.HasRows)
                {
                    return null;
                }

                // HasRows was true, so this first Read() lands on the single expected row. Its
                // result is not checked again, and readOneRecord must only consume the current
                // row, because the next Read() is the duplicate check.
                reader.Read();
                PermissionRecord rowRecord = readOneRecord(reader, out bDeleted);

                if (reader.Read())
                {
                    // Without this check a second matching row would go unnoticed and the first
                    // row would be returned silently. The reader is already positioned past the
                    // first row, so this Read() only succeeds when the query matched more than one
                    // row for the same id.
                    throw new PermissionSourceCorruptionException(getDbConnection().DataSource,
                            "There are multiple records in the source with same invariant element id: " + elemId.ToString());
                }

                return rowRecord;
            }
        }

        /// <summary>
        /// Read a grouped records with one model transaction. Actually this function will read all records with the same transactionId, no matter whether
        /// it has already marked delete or not.
        /// </summary>
        /// <param name="transactionId">The model transaction id to read.</param>
        /// <param name="updatedRecords">The updated records inside this transaction.</param>
        /// <param name="deletedRecords">The deleted records inside of this transaction.</param>
        public void readRecords(TransactionId transactionId, ICollection<PermissionRecord> updatedRecords, ICollection<PermissionRecord> deletedRecords)
        {
            // Only rows tagged with this transaction id are read. Grouping by change batch is done
            // in SQL, not here.
            SQLiteCommand readGroupCmd = getReadGroupCmd(transactionId);

            // using block will call Dispose() even when Either return or throw in this block
            using (SQLiteDataReader reader = readGroupCmd.ExecuteReaderWithRetry())
            {
                // As in readAllRecords, a null reader is not guarded against here.
                while (reader.Read())
                {
                    bool bDeleted = false;
                    PermissionRecord rowRecord = readOneRecord(reader, out bDeleted);

                    // The split follows only the flag that readOneRecord reports. Every row the
                    // command returns goes into exactly one of the two collections, and neither
                    // collection is cleared first.
                    if(bDeleted)
                    {
                        deletedRecords.Add(rowRecord);
                    }
                    else
                    {
                        updatedRecords.Add(rowRecord);
                    }
                }
            }
        }


        /// <summary>
        /// Insert one record, which the user needs to guarantee the Record schema match the db schema and the invariant element id of this record is not in the db.
        /// When the insert doesn't affect exactly one row, it will throw PermissionSourceCorruptionException.
        /// </summary>
        /// <param name="transactionId">The model transaction id.</param>
        /// <param name="permRecord">The record that will be inserted.</param>
        public void insertRecord(TransactionId transactionId, PermissionRecord permRecord)
        {
            // This method enforces nothing about the caller's preconditions beyond checking the
            // affected-row count after execution.
            SQLiteCommand insertCmd = getInsertCmd(transactionId, permRecord);

            int affectedRows = insertCmd.ExecuteNonQueryWithRetry();
            // Any count other than exactly one counts as corruption, so zero rows and several rows
            // alike throw. A zero count depends on how the subclass builds the insert command,
            // since a plain duplicate key in SQLite raises a constraint error rather than
            // returning 0.
            if (affectedRows != 1)
            {
                throw new PermissionSourceCorruptionException(getDbConnection().DataSource,
                        "There is already one record in the source with invariant element id: " + permRecord.PermElementId.ToString());
            }
        }

        /// <summary>
        /// Update one record. If eId doesn't exist, it will throw an PermissionSourceCorruptionException.
        /// </summary>
        /// <param name="transactionId">The model transaction id.</param>
        /// <param name="permRecord">The record that is to be updated.</param>
        public virtual void updateRecord(TransactionId transactionId, PermissionRecord permRecord)
        {
            SQLiteCommand updateCmd = getUpdateCmd(transactionId, permRecord);

            int affectedRows = updateCmd.ExecuteNonQueryWithRetry();
            // Zero rows means the id is missing, and more than one means the id was not unique.
            // Both throw, so a subclass that overrides this method and skips the base call also
            // loses this check.
            if (affectedRows != 1)
            {
                throw new PermissionSourceCorruptionException(getDbConnection().DataSource,
                        "There is no record in the source with invariant element id: " + permRecord.PermElementId.ToString());
            }
        }

        /// <summary>
        /// Delete one record. If eId doesn't exist, it will throw an PermissionSourceCorruptionException.
        /// </summary>
        /// <param name="transactionId">The model transaction id.</param>
        /// <param name="permRecord">The record that is to be deleted.</param>
        public void deleteRecord(TransactionId transactionId, PermissionRecord permRecord)
        {
            SQLiteCommand deleteCmd = getDeleteCmd(transactionId, permRecord);

            int affectedRows = deleteCmd.ExecuteNonQueryWithRetry();
            // As with update, a delete that touches no row throws instead of being ignored.
            // Callers that may delete an id twice should check containRecord first.
            if (affectedRows != 1)
            {
                throw new PermissionSourceCorruptionException(getDbConnection().DataSource,
                        "There is no record in the source with invariant element id: " + permRecord.PermElementId.ToString());
            }
        }
    }
}
