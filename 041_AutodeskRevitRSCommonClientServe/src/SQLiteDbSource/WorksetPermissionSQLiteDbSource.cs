/*
 * Stores and reads workset permission records, each pairing a workset GUID with an owner id, in a
 * SQLite table reached through the mDbConnection inherited from PermissionSQLiteDbSource. Each
 * read, write and delete checks its arguments, then calls checkAccess, passing true for changes
 * and false for reads. It then creates a fresh WorksetPermissionSQLiteDbWrapper over that
 * connection, runs its commands and disposes it. Writes, deletes and table creation run inside a
 * transaction that is committed only after every step succeeds. A PermissionSourceException passes
 * through unchanged; any other failure is wrapped in a create, read or write failure exception
 * carrying the connection's DataSource.
 */
using System;
using System.Collections.Generic;
using Autodesk.Revit.RS.Common.ClientServer.DataContract.Model;
using Autodesk.Revit.RS.Common.ClientServer.Helper.SQLite;
using Autodesk.Revit.RS.Common.ClientServer.PermissionSource.Exceptions;

namespace Autodesk.Revit.RS.Common.ClientServer.PermissionSource.SQLiteDbSource
{
	/// <summary>
	/// Represents an implementation of <see cref="IWorksetPermissionSource"/>.<br></br>
	/// This class implements an association between a workset's GUID and its owner Id using a SQLite database.<br></br>
	/// </summary>
	public class WorksetPermissionSQLiteDbSource : PermissionSQLiteDbSource, IWorksetPermissionSource
	{
		public WorksetPermissionSQLiteDbSource()
		{
		}

		protected override void createNewTable()
		{
			checkAccess(true);

			try
			{
				using (var t = mDbConnection.BeginTransactionWithRetry())
				{
					using (var dbWrapper = getWorksetPermissionSQLiteDbWrapper())
					{
						dbWrapper.createTable(true);
					}
					t.CommitWithRetry();
				}
				return;
			}
			catch (PermissionSourceException)
			{
				// Rethrowing keeps corruption and other source exceptions raised by the wrapper
				// from being rewrapped as a create failure; the same pattern recurs in every
				// method below.
				throw;
			}
			catch (Exception ex)
			{
				throw new PermissionSourceCreateFailedException(mDbConnection.DataSource, ex.Message);
			}
		}

		public override bool IsEmpty
		{
			get
			{
				checkAccess(false);

				try
				{
					using (var dbWrapper = getWorksetPermissionSQLiteDbWrapper())
						return dbWrapper.isEmpty();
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

		/**
		 * methods for reading
		 */
		public Int32 readAll(ICollection<PermissionRecord> readPermRecords)
		{
			if (readPermRecords == null)
				throw new ArgumentNullException("readPermRecords");

			checkAccess(false);

			try
			{
				// Records are appended to readPermRecords in ascending ID order, which for an
				// AUTOINCREMENT key is creation order, and the count of rows added is returned
				// rather than the collection's total size.
				using (var dbWrapper = getWorksetPermissionSQLiteDbWrapper())
					return dbWrapper.readAllPermissionRecords(readPermRecords);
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

		public PermissionRecord readRecord(WorksetPermissionId toReadId)
		{
			if (toReadId == null)
				throw new ArgumentNullException("toReadId");

			checkAccess(false);

			try
			{
				// Gives null when no row has this workset GUID, so callers must handle a missing
				// record themselves.
				using (var dbWrapper = getWorksetPermissionSQLiteDbWrapper())
					return dbWrapper.readPermissionRecord(toReadId);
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

		public Int32 readRecords(ICollection<WorksetPermissionId> toReadIds,
				ICollection<PermissionRecord> readPermRecords, ICollection<WorksetPermissionId> unReadIds)
		{
			if (toReadIds == null)
				throw new ArgumentNullException("toReadIds");
			if (readPermRecords == null)
				throw new ArgumentNullException("readPermRecords");
			if (unReadIds == null)
				throw new ArgumentNullException("unReadIds");

			checkAccess(false);

			try
			{
				// Counts only records found: for three ids of which two exist, two records are
				// appended, a clone of the third id goes to unReadIds, and 2 is returned.
				Int32 size = 0;
				// One wrapper serves the whole loop, so its read command is built for the first id
				// and reused for the rest.
				using (var dbWrapper = getWorksetPermissionSQLiteDbWrapper())
				{
					foreach (var id in toReadIds)
					{
						var record = dbWrapper.readPermissionRecord(id);
						if (record != null)
						{
							readPermRecords.Add(record);
							size++;
						}
						else
							unReadIds.Add((WorksetPermissionId)id.Clone());
					}
				}

				return size;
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

		/**
		 * methods for writing 
		 */
		public void writeRecords(ICollection<PermissionRecord> toWritePermRecords)
		{
			// Upsert mode: existing rows stay, and each given record updates or inserts the row
			// for its GUID.
			writePermissionRecords(toWritePermRecords, false);
		}

		public void writeAllRecords(ICollection<PermissionRecord> toWritePermRecords)
		{
			// Replace mode: the table is rebuilt so that afterwards it holds only the given
			// records.
			writePermissionRecords(toWritePermRecords, true);
		}

		public void deleteRecords(ICollection<WorksetPermissionId> toDeleteIds)
		{
			if (toDeleteIds == null)
				throw new ArgumentNullException("toDeleteIds");

			checkAccess(true);

			try
			{
				// transaction begins
				using (var t = mDbConnection.BeginTransactionWithRetry())
				{
					using (var dbWrapper = getWorksetPermissionSQLiteDbWrapper())
					{
						// Unknown ids are skipped, so deleting an absent workset is not an error;
						// without this check the delete would affect zero rows and the wrapper
						// would throw a corruption exception.
						foreach (var id in toDeleteIds)
						{
							if (dbWrapper.containPermissionRecord(id))
								dbWrapper.deletePermissionRecord(id);
						}
					}

					// Reached only after every delete has succeeded; an exception before it leaves
					// the transaction uncommitted.
					t.CommitWithRetry();
				}
				// transaction ends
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

		protected virtual void writePermissionRecords(ICollection<PermissionRecord> toWritePermRecords, bool bOverwrite)
		{
			if (toWritePermRecords == null)
				throw new ArgumentNullException("toWritePermRecords");

			checkAccess(true);

			try
			{
				// transaction begins
				using (var t = mDbConnection.BeginTransactionWithRetry())
				{
					using (var dbWrapper = getWorksetPermissionSQLiteDbWrapper())
					{
						if (bOverwrite == true)
						{
							// 1. Drop table if exists, it could only delete the table from this connection, not from other connections
							// 2. Create a new table
							// 3. Insert all the records to the table from this connection
							// 4. Create index

							dbWrapper.dropTable();
							// Passing false defers the unique index until after the inserts; a
							// duplicate GUID among the given records then makes createIndex fail,
							// the commit is skipped, and the caller sees
							// PermissionSourceWriteFailedException.
							dbWrapper.createTable(false);
							foreach (var record in toWritePermRecords)
							{
								// The as casts yield null for records of other id or info types; a
								// null id fails inside the wrapper and is reported as a write
								// failure.
								WorksetPermissionId id = record.PermElementId as WorksetPermissionId;
								WorksetPermissionInfo info = record.PermInfo as WorksetPermissionInfo;
								dbWrapper.insertPermissionRecord(id, info);
							}
							dbWrapper.createIndex();
						}
						else
						{
							foreach (var record in toWritePermRecords)
							{
								WorksetPermissionId id = record.PermElementId as WorksetPermissionId;
								WorksetPermissionInfo info = record.PermInfo as WorksetPermissionInfo;
								// Checking first chooses between update and insert, because each
								// modification must change exactly one row or the wrapper throws a
								// corruption exception.
								if (dbWrapper.containPermissionRecord(id))
									dbWrapper.updatePermissionRecord(id, info);
								else
									dbWrapper.insertPermissionRecord(id, info);
							}
						}
					}
					t.CommitWithRetry();
				}
				// transaction ends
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
		/// Virtual so a subclass can supply another wrapper; each call returns a new instance over
		/// the shared connection, and the caller disposes it.
		/// </summary>
		protected virtual WorksetPermissionSQLiteDbWrapper getWorksetPermissionSQLiteDbWrapper()
		{
			return new WorksetPermissionSQLiteDbWrapper(mDbConnection);
		}
	}
}
