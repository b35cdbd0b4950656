/*
 * Wraps SQL access to the WorksetPermissions table, whose three columns are an autoincrement ID,
 * the workset GUID and a user id. The static constructor builds each SQL text once from the
 * Columns enum. Each instance creates its query and modification commands lazily on first use,
 * reuses them for later calls, and disposes them in Dispose. These commands share one parameter
 * array, so each call sets the GUID and user id values just before executing. Rows are mapped back
 * to PermissionRecord objects, and a modification that does not change exactly one row raises
 * PermissionSourceCorruptionException.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using Autodesk.Revit.RS.Common.ClientServer.DataContract.Model;
using Autodesk.Revit.RS.Common.ClientServer.Helper;
using Autodesk.Revit.RS.Common.ClientServer.Helper.SQLite;
using Autodesk.Revit.RS.Common.ClientServer.PermissionSource.Exceptions;

namespace Autodesk.Revit.RS.Common.ClientServer.PermissionSource.SQLiteDbSource
{
	public class WorksetPermissionSQLiteDbWrapper : IDisposable 
	{
		/// <summary>
		/// The values serve as column ordinals and as indexes into sColNames and mParameters, so
		/// readOneRecord's GetGuid(1) and GetInt16(2) depend on this order matching the CREATE
		/// TABLE column order.
		/// </summary>
		private enum Columns
		{
			ID = 0,
			WorksetGuid = 1,
			UserId = 2
		}

		private static readonly string sTableName;
		private static readonly String[] sColNames;

		private static readonly String sCreateTableCmdText;
		private static readonly String sCreateIndexCmdText;
		private static readonly String sReadCmdText;
		private static readonly String sReadAllCmdText;
		private static readonly String sContainCmdText;
		private static readonly String sCountAllCmdText;
		private static readonly String sIsEmptyCmdText;
		private static readonly String sUpdateCmdText;
		private static readonly String sInsertCmdText;
		private static readonly String sDeleteCmdText;
		private static readonly String sDropTableCmdText;

		private SQLiteConnection mDbConnection;
		private SQLiteParameter[] mParameters;

		private SQLiteCommand mReadCmd = null;
		private SQLiteCommand mReadAllCmd = null;
		private SQLiteCommand mContainCmd = null;
		private SQLiteCommand mCountAllCmd = null;
		private SQLiteCommand mIsEmptyCmd = null;
		private SQLiteCommand mUpdateCmd = null;
		private SQLiteCommand mInsertCmd = null;
		private SQLiteCommand mDeleteCmd = null;

		static WorksetPermissionSQLiteDbWrapper()
		{
			sTableName = "WorksetPermissions";
			// The array is sized by the enum's count, three, and filled by each value, so every
			// name sits at its column's ordinal.
			sColNames = new String[Enum.GetValues(typeof(Columns)).Length];
			foreach (Columns c in Enum.GetValues(typeof(Columns)))
				sColNames[(int)c] = c.ToString();

			// ID is an AUTOINCREMENT key, so the read-all ordering by ID follows row creation; the
			// table itself puts no uniqueness on WorksetGuid.
			sCreateTableCmdText = String.Format("CREATE TABLE IF NOT EXISTS {0} ({1} INTEGER PRIMARY KEY AUTOINCREMENT, {2} GUID,{3} INTEGER)",
					sTableName, sColNames[(int)Columns.ID],
					sColNames[(int)Columns.WorksetGuid],
					sColNames[(int)Columns.UserId]);

			// The index is named after its column, WorksetGuid; being UNIQUE, it rejects a second
			// row with the same GUID once the index exists.
			sCreateIndexCmdText = String.Format("CREATE UNIQUE INDEX IF NOT EXISTS {0} ON {1}({0})",
					sColNames[(int)Columns.WorksetGuid], sTableName);

			// Placeholders are positional '?', so values bind in the order parameters are added to
			// a command, not by their @ names.
			sReadCmdText = String.Format("SELECT * FROM {0} WHERE {1}=?", sTableName,
					sColNames[(int)Columns.WorksetGuid]);

			sReadAllCmdText = String.Format("SELECT * FROM {0} ORDER BY {1} ASC", sTableName,
					sColNames[(int)Columns.ID]);

			// Stops at the first match and selects a constant, so no row data is read just to test
			// existence.
			sContainCmdText = String.Format("SELECT 1 FROM {0} WHERE {1}=? LIMIT 1", sTableName,
					sColNames[(int)Columns.WorksetGuid]);

			sCountAllCmdText = String.Format("SELECT COUNT(*) FROM {0}", sTableName);

			// Fetches at most one row instead of counting the whole table as sCountAllCmdText
			// does.
			sIsEmptyCmdText = String.Format("SELECT 1 FROM {0} LIMIT 1", sTableName);

			// The placeholders run UserId first and WorksetGuid second, an order initUpdateCommand
			// must mirror.
			sUpdateCmdText = String.Format("UPDATE {0} SET {1}=? WHERE {2}=?", sTableName,
					sColNames[(int)Columns.UserId], sColNames[(int)Columns.WorksetGuid]);

			// ID is left out so SQLite assigns it.
			sInsertCmdText = String.Format("INSERT INTO {0} ({1}, {2}) VALUES (?,?)", sTableName,
					sColNames[(int)Columns.WorksetGuid], sColNames[(int)Columns.UserId]);

			sDeleteCmdText = String.Format("DELETE FROM {0} WHERE {1}=?", sTableName,
					sColNames[(int)Columns.WorksetGuid]);

			sDropTableCmdText = String.Format("DROP TABLE IF EXISTS {0}", sTableName);
		}

		public WorksetPermissionSQLiteDbWrapper(SQLiteConnection dbConnection)
		{
			mDbConnection = dbConnection;

			// Creates one parameter per column, named @ID, @WorksetGuid and @UserId; the same
			// objects are added to several commands, so a value set here binds for whichever
			// command runs next.
			mParameters = new SQLiteParameter[Enum.GetValues(typeof(Columns)).Length];
			foreach (Columns c in Enum.GetValues(typeof(Columns)))
				mParameters[(int)c] = new SQLiteParameter("@" + c.ToString());
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Disposes only the commands that were lazily created; the connection is not disposed here
		/// because the source keeps using it for later wrappers.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (mReadCmd != null)
					mReadCmd.Dispose();

				if (mReadAllCmd != null)
					mReadAllCmd.Dispose();

				if (mContainCmd != null)
					mContainCmd.Dispose();

				if (mCountAllCmd != null)
					mCountAllCmd.Dispose();

				if (mIsEmptyCmd != null)
					mIsEmptyCmd.Dispose();

				if (mUpdateCmd != null)
					mUpdateCmd.Dispose();

				if (mInsertCmd != null)
					mInsertCmd.Dispose();

				if (mDeleteCmd != null)
					mDeleteCmd.Dispose();
			}
		}

		public virtual void createTable(Boolean bCreateIndex)
		{
			// Schema commands are created and disposed on each call rather than kept in fields.
			using (SQLiteCommand createCmd = mDbConnection.CreateCommand())
			{
				createCmd.CommandText = sCreateTableCmdText;
				createCmd.ExecuteNonQueryWithRetry();
			}

			if (bCreateIndex == true)
			{
				createIndex();
			}

			return;
		}

		public virtual void createIndex()
		{
			using (SQLiteCommand createCmd = mDbConnection.CreateCommand())
			{
				createCmd.CommandText = sCreateIndexCmdText;
				createCmd.ExecuteNonQueryWithRetry();
			}

			return;
		}

		public virtual void dropTable()
		{
			using (SQLiteCommand createCmd = mDbConnection.CreateCommand())
			{
				createCmd.CommandText = sDropTableCmdText;
				createCmd.ExecuteNonQueryWithRetry();
			}

			return;
		}

		public virtual Int64 getSize()
		{
			if (mCountAllCmd == null)
			{
				initCountAllCommand();
			}

			// COUNT(*) comes back as a boxed 64-bit integer, hence the cast to Int64.
			return (Int64)mCountAllCmd.ExecuteScalar();
		}

		public virtual Boolean isEmpty()
		{
			if (mIsEmptyCmd == null)
			{
				initIsEmptyCmd();
			}

			// SingleRow limits the reader to the one row the query can produce; a null reader and
			// a reader without rows both mean the table is empty.
			using (SQLiteDataReader dataReader = mIsEmptyCmd
					.ExecuteReaderWithRetry(CommandBehavior.SingleRow))
			{
				if (dataReader == null || dataReader.HasRows == false)
				{
					return true;
				}
			}

			return false;
		}

		public virtual Int32 readAllPermissionRecords(ICollection<PermissionRecord> records)
		{
			if (mReadAllCmd == null)
			{
				initReadAllCommand();
			}

			Int32 size = 0;

			// Passing null as id leaves the shared GUID parameter untouched, which is harmless
			// because the read-all command takes no parameters.
			using (SQLiteDataReader dataReader = executeQueryCommand(null, mReadAllCmd))
			{
				while (dataReader.Read())
				{
					PermissionRecord curRecord = readOneRecord(dataReader);
					// Appends to the caller's collection and counts only rows read here, so a
					// non-empty collection still yields the number of table rows.
					records.Add(curRecord);
					size++;
				}
			}
			return size;
		}

		public virtual Boolean containPermissionRecord(WorksetPermissionId id)
		{
			if (mContainCmd == null)
			{
				initContainCommand();
			}

			using (SQLiteDataReader dataReader = executeQueryCommand(id, mContainCmd))
			{
				// HasRows is enough because the command selects a constant with LIMIT 1.
				return (dataReader != null && dataReader.HasRows);
			}
		}

		public virtual PermissionRecord readPermissionRecord(WorksetPermissionId id)
		{
			if (mReadCmd == null)
			{
				initReadCommand();
			}

			using (SQLiteDataReader dataReader = executeQueryCommand(id, mReadCmd))
			{
				// A GUID with no row gives null rather than an exception.
				if (dataReader == null || dataReader.HasRows == false)
				{
					return null;
				}

				// Moves to the first row, which exists since HasRows was true.
				dataReader.Read();

				PermissionRecord rtReord = readOneRecord(dataReader);

				// Throws corruption when the reader reports a further result set after the first.
				if (dataReader.NextResult() == true)
				{
					throw new PermissionSourceCorruptionException(mDbConnection.DataSource,
								"there are multiple records in the source with the same workset id: "
										+ id.ToString());
				}

				return rtReord;
			}
		}

		public virtual void updatePermissionRecord(WorksetPermissionId id, WorksetPermissionInfo permInfo)
		{
			if (mUpdateCmd == null)
			{
				initUpdateCommand();
			}

			// Expects exactly one row to change; updating a GUID that has no row throws a
			// corruption exception saying there is no record.
			executeModificationCommand(id, permInfo, mUpdateCmd);
		}

		public virtual void insertPermissionRecord(WorksetPermissionId id, WorksetPermissionInfo permInfo)
		{
			if (mInsertCmd == null)
			{
				initInsertCommand();
			}

			// A row count other than one is reported as corruption with the wording "already one
			// record".
			executeModificationCommand(id, permInfo, mInsertCmd);
		}

		public virtual void deletePermissionRecord(WorksetPermissionId id)
		{
			if (mDeleteCmd == null)
			{
				initDeleteCommand();
			}

			// The null info leaves the UserId parameter alone; the delete command binds only the
			// GUID.
			executeModificationCommand(id, null, mDeleteCmd);
		}

		private void initReadCommand()
		{
			mReadCmd = mDbConnection.CreateCommand();
			// Adds only the GUID parameter, matching the single '?' in the read query.
			mReadCmd.Parameters.Add(mParameters[(int)Columns.WorksetGuid]);
			mReadCmd.CommandText = sReadCmdText;
		}

		private void initReadAllCommand()
		{
			mReadAllCmd = mDbConnection.CreateCommand();
			mReadAllCmd.CommandText = sReadAllCmdText;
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
			// UserId is added first and the GUID second to match "SET UserId=? WHERE
			// WorksetGuid=?"; swapping them would bind each value to the other placeholder.
			mUpdateCmd.Parameters.Add(mParameters[(int)Columns.UserId]);
			mUpdateCmd.Parameters.Add(mParameters[(int)Columns.WorksetGuid]);
			mUpdateCmd.CommandText = sUpdateCmdText;
		}

		private void initInsertCommand()
		{
			mInsertCmd = mDbConnection.CreateCommand();
			// Adds the GUID and then UserId, matching the insert's column list.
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

		private SQLiteDataReader executeQueryCommand(WorksetPermissionId id, SQLiteCommand cmd)
		{
			// for sReadAllCmdText, assuming the mReadAllCmd has no parameter
			if (id != null)
			{
				// The value goes into the shared parameter object that every GUID-bound command
				// holds.
				mParameters[(int)Columns.WorksetGuid].Value = id.GUIDValue.GUID;
			}
			return cmd.ExecuteReaderWithRetry();
		}

		private void executeModificationCommand(WorksetPermissionId id, WorksetPermissionInfo permInfo, SQLiteCommand cmd)
		{
			// id must not be null, because its GUID is dereferenced directly.
			mParameters[(int)Columns.WorksetGuid].Value = id.GUIDValue.GUID;

			// The owner is stored as a short, and readOneRecord reads it back with GetInt16.
			if (permInfo != null)
				mParameters[(int)Columns.UserId].Value = permInfo.Owner.asShort();

			// Each insert, update or delete must change exactly one row; the message says "already
			// one" when the failing command is the insert and "no" otherwise, as when updating or
			// deleting an absent GUID.
			if (cmd.ExecuteNonQueryWithRetry() != 1)
			{
				throw new PermissionSourceCorruptionException(mDbConnection.DataSource,
						String.Format("There is {0} record in the source with workset id: {1}."
						, (cmd.CommandText == sInsertCmdText ? "already one" : "no") , id.ToString()));
			}
		}

		private PermissionRecord readOneRecord(SQLiteDataReader reader)
		{
			try
			{
				// Reads by the Columns ordinals, relying on SELECT * returning columns in table
				// order.
				WorksetPermissionId id = new WorksetPermissionId(
						new GUIDValue(reader.GetGuid((Int32)Columns.WorksetGuid)));
				WorksetPermissionInfo info = new WorksetPermissionInfo(
						new UserId(reader.GetInt16((Int32)Columns.UserId)));

				return new PermissionRecord(id, info);
			}
			catch (Exception ex)
			{
				// Any failure converting the row is reported as source corruption with the
				// underlying message, rather than as a read failure.
				throw new PermissionSourceCorruptionException(mDbConnection.Database, ex.Message);
			}
		}
	}
}
