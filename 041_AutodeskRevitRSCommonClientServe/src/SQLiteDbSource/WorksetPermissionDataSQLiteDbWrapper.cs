/*
 * Stores workset permission rows in a SQLite table and turns them into WorksetPermissionRecord
 * objects. One SQLiteParameter per Columns member lives in mParameters and is shared by the lazily
 * built commands. Each write method sets the values it needs and then runs its command.
 * createTable either upgrades an existing table in place by adding missing columns, or creates the
 * table and optionally a unique index on WorksetGuid. Every read maps rows through readOneRecord,
 * which turns any read error into a PermissionSourceCorruptionException. The workset write methods
 * expect exactly one affected row, while the generic insert and delete overrides always throw, so
 * rows are added or removed only through the workset-specific methods.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using Autodesk.Revit.RS.Common.ClientServer.DataContract.Model;
using Autodesk.Revit.RS.Common.ClientServer.PermissionSource.Exceptions;
using Autodesk.Revit.RS.Common.ClientServer.Helper.SQLite;

namespace Autodesk.Revit.RS.Common.ClientServer.PermissionSource.SQLiteDbSource
{
   class WorksetPermissionDataSQLiteDbWrapper : WorksetPermissionSQLiteDbWrapper
   {
      /// <summary>
      /// Builds the shared parameter array before any command exists, because each init method
      /// attaches elements of mParameters by enum ordinal.
      /// </summary>
      public WorksetPermissionDataSQLiteDbWrapper(SQLiteConnection dbConnection) : base(dbConnection)
      {
         // cache DB connection
         mDbConnection = dbConnection;

         // Initialize column parameters
         mParameters = new SQLiteParameter[Enum.GetValues(typeof(Columns)).Length];
         foreach (Columns col in Enum.GetValues(typeof(Columns)))
         {
            // The array index equals the enum ordinal, so mParameters[(int)Columns.UserId] is
            // element 2, named "@UserId".
            mParameters[(int)col] = new SQLiteParameter("@" + col.ToString());
         }
      }

      /// <summary>
      /// Commands are created only on first use, so any of them may still be null here; only the
      /// ones that were built are disposed.
      /// </summary>
      protected override void Dispose(bool disposing)
      {
         // Command objects are released only on an explicit Dispose, not on the finalizer path;
         // the base class then runs its own cleanup.
         if (disposing)
         {
            // Dispose of any object that is of type IDisposable
            if (mReadCmd != null)
               mReadCmd.Dispose();
            if (mReadByUserIdCmd != null)
               mReadByUserIdCmd.Dispose();
            if (mReadAllCmd != null)
               mReadAllCmd.Dispose();
            if (mCountAllCmd != null)
               mCountAllCmd.Dispose();
            if (mIsEmptyCmd != null)
               mIsEmptyCmd.Dispose();
            if (mDeleteCmd != null)
               mDeleteCmd.Dispose();
            if (mUpdateCmd != null)
               mUpdateCmd.Dispose();
            if (mInsertCmd != null)
               mInsertCmd.Dispose();
            if (mAddNewColumnWorksetIdCmd != null)
               mAddNewColumnWorksetIdCmd.Dispose();
            if (mAddNewColumnDeleteFlagCmd != null)
               mAddNewColumnDeleteFlagCmd.Dispose();
            if (mAddNewColumnLastDataModificationDateCmd != null)
               mAddNewColumnLastDataModificationDateCmd.Dispose();
            if (mListColumnsCmd != null)
               mListColumnsCmd.Dispose();
            if (mReadAllPermissionsCmd != null)
               mReadAllPermissionsCmd.Dispose();
         }

         // Call base dispose
         base.Dispose(disposing);
      }

      #region SQLite stuff

      #region Database Operations

      /// <summary>
      /// Always exits with the table present, either freshly created or upgraded, but the index is
      /// only considered on the creation path.
      /// </summary>
      public override void createTable(bool bCreateIndex)
      {
         // An existing table returns true after any missing columns are added, so bCreateIndex is
         // ignored for it.
         if (upgradeTableIfnecessary())
         {
            return;
         }
         // create table
         using (SQLiteCommand cmdT = mDbConnection.CreateCommand())
         {
            // The IF NOT EXISTS clause keeps this statement harmless if the table appears between
            // the column check and this call.
            cmdT.CommandText = sCreateTableCmdText;
            cmdT.ExecuteNonQueryWithRetry();
         }

         //create index
         if (bCreateIndex)
            createIndex();
      }

      /// <summary>
      /// Creates a UNIQUE index on WorksetGuid, so once it exists a second row with the same GUID
      /// cannot be stored.
      /// </summary>
      public override void createIndex()
      {
         using (SQLiteCommand cmd = mDbConnection.CreateCommand())
         {
            cmd.CommandText = sCreateIndexCmdText;
            cmd.ExecuteNonQueryWithRetry();
         }
      }

      /// <summary>
      /// Dropping a missing table is not an error because of IF EXISTS; the cached commands are not
      /// reset by this.
      /// </summary>
      public override void dropTable()
      {
         using (SQLiteCommand cmd = mDbConnection.CreateCommand())
         {
            cmd.CommandText = sDropTableCmdText;
            cmd.ExecuteNonQueryWithRetry();
         }
      }

      /// <summary>
      /// Counts every row, including rows flagged MarkDeleted and rows with a negative UserId.
      /// </summary>
      public override long getSize()
      {
         initCountAllCommand();
         // SQLite returns COUNT(*) as a 64-bit integer, which the unboxing cast to long depends
         // on.
         return (long)mCountAllCmd.ExecuteScalar();
      }

      /// <summary>
      /// Uses a LIMIT 1 probe instead of COUNT(*), so at most one row is fetched whatever the table
      /// size.
      /// </summary>
      public override bool isEmpty()
      {
         initIsEmptyCommand();

         using (SQLiteDataReader reader = mIsEmptyCmd.ExecuteReaderWithRetry(CommandBehavior.SingleRow))
         {
            // A null reader is treated the same as an empty table.
            if (reader == null || !reader.HasRows)
            {
               return true;
            }
         }
         return false;
      }

      /// <summary>
      /// Appends to the caller's collection without clearing it and returns how many records this
      /// call added; soft-deleted rows and rows with UserId below 0 are skipped by the query.
      /// </summary>
      public override int readAllPermissionRecords(ICollection<PermissionRecord> records)
      {
         initReadAllPermissionsCommand();

         int nResult = 0;

         // The read-all-permissions command has no parameters, so no id is supplied here.
         using (SQLiteDataReader reader = executeQueryCommand(null, mReadAllPermissionsCmd))
         {
            while (reader.Read())
            {
               WorksetPermissionRecord rec = readOneRecord(reader);
               records.Add(rec.PermissionRecord);
               nResult++;
            }
         }

         return nResult;
      }

      /// <summary>
      /// Reads, containment checks and updates through the generic interface fall through to the
      /// base class unchanged.
      /// </summary>
      public override PermissionRecord readPermissionRecord(WorksetPermissionId id)
      {
         return base.readPermissionRecord(id);
      }

      public override bool containPermissionRecord(WorksetPermissionId id)
      {
         return base.containPermissionRecord(id);
      }

      public override void updatePermissionRecord(WorksetPermissionId id, WorksetPermissionInfo permInfo)
      {
         base.updatePermissionRecord(id, permInfo);
      }

      /// <summary>
      /// The generic insert path is closed in this class, and every call throws; new rows go in
      /// only through insertWorksetRecord.
      /// </summary>
      public override void insertPermissionRecord(WorksetPermissionId id, WorksetPermissionInfo permInfo)
      {
         throw new PermissionSourceWriteFailedException("Attempt to insert new permission record for: " + id.ToString());
      }

      /// <summary>
      /// The generic delete path always throws; rows are removed only through deleteWorksetRecord.
      /// </summary>
      public override void deletePermissionRecord(WorksetPermissionId id)
      {
         throw new PermissionSourceWriteFailedException("Attempt to delete permission record for: " + id.ToString());
      }

      /// <summary>
      /// Returns every row, including soft-deleted ones, in ascending ID order; results are
      /// appended and the return value counts only this call's additions.
      /// </summary>
      public int readAllWorksetRecords(ICollection<WorksetPermissionRecord> recCol)
      {
         initReadAllCommand();

         int nResult = 0;

         using (SQLiteDataReader reader = executeQueryCommand(null, mReadAllCmd))
         {
            while (reader.Read())
            {
               WorksetPermissionRecord rec = readOneRecord(reader);
               recCol.Add(rec);
               ++nResult;
            }
         }

         return nResult;
      }

      /// <summary>
      /// Fills the collection with every row whose UserId equals userId.asShort(), with no deletion
      /// filter and no count returned.
      /// </summary>
      public void readWorksetRecords(UserId userId, ICollection<WorksetPermissionRecord> readPermRecords)
      {
         initReadByUserIdCommand();
         using (SQLiteDataReader reader = executeQueryCommand(userId, mReadByUserIdCmd))
         {
            while (reader.Read())
            {
               WorksetPermissionRecord rec = readOneRecord(reader);
               readPermRecords.Add(rec);
            }
         }
      }

      /// <summary>
      /// Looks up a single row by the workset GUID and returns null when no row matches.
      /// </summary>
      public WorksetPermissionRecord readWorksetRecord(WorksetPermissionId id)
      {
         initReadCommand();

         using (SQLiteDataReader reader = executeQueryCommand(id, mReadCmd))
         {
            if (reader == null || !reader.HasRows)
            {
               return null;
            }

            reader.Read();
            WorksetPermissionRecord rec = readOneRecord(reader);

            if (reader.NextResult())
            {
               throw new PermissionSourceCorruptionException(
                  mDbConnection.DataSource,
                  "there are multiple records in the source with the same workset id: " + id.ToString());
            }
            return rec;
         }
      }

      /// <summary>
      /// The workset id, user, modification episode and deletion flag are written together with the
      /// GUID in one INSERT.
      /// </summary>
      public void insertWorksetRecord(WorksetPermissionId id, WorksetPermissionInfo permInfo, WorksetId worksetId, EpisodeId lastModificationDate, bool isDeleted)
      {
         if (id == null)
            throw new ArgumentNullException("id should not be null");
         if (permInfo == null)
            throw new ArgumentNullException("permInfo should not be null");
         if (worksetId == null)
            throw new ArgumentNullException("worksetId should not be null");

         // The insert command binds five of the shared parameters, and all five are set
         // immediately below before it runs.
         initInsertCommand();

         mParameters[(int)Columns.WorksetGuid].Value = id.GUIDValue.GUID;
         // The owner is stored as a 16-bit value and read back with GetInt16, so owner ids must
         // fit in a short.
         mParameters[(int)Columns.UserId].Value = permInfo.Owner.asShort();
         mParameters[(int)Columns.WorksetId].Value = worksetId.asInteger();
         mParameters[(int)Columns.LastDataModificationDate].Value = lastModificationDate.asInteger();
         mParameters[(int)Columns.MarkDeleted].Value = isDeleted;
         // Anything other than exactly one inserted row is reported as corruption, with a message
         // such as "There is already one record in the source with workset id: <id>.".
         if (mInsertCmd.ExecuteNonQueryWithRetry() != 1)
         {
            throw new PermissionSourceCorruptionException(
               mDbConnection.DataSource,
               string.Format("There is {0} record in the source with workset id: {1}.", "already one", id.ToString()));
         }
      }

      /// <summary>
      /// Overwrites the owner, workset id, episode and deletion flag of the row matched by GUID;
      /// the GUID itself is only used in the WHERE clause.
      /// </summary>
      public void updateWorksetRecord(WorksetPermissionId id, WorksetPermissionInfo permInfo, WorksetId worksetId, EpisodeId lastModificationDate, bool isDeleted)
      {
         if (id == null)
            throw new ArgumentNullException("id should not be null");
         if (permInfo == null)
            throw new ArgumentNullException("permInfo should not be null");

         initUpdateCommand();

         mParameters[(int)Columns.WorksetGuid].Value = id.GUIDValue.GUID;
         mParameters[(int)Columns.UserId].Value = permInfo.Owner.asShort();
         mParameters[(int)Columns.WorksetId].Value = worksetId.asInteger();
         mParameters[(int)Columns.LastDataModificationDate].Value = lastModificationDate.asInteger();
         mParameters[(int)Columns.MarkDeleted].Value = isDeleted;
         // An affected-row count of 0 means no row has this GUID, which is reported as corruption
         // with the message "There is no record ...".
         if (mUpdateCmd.ExecuteNonQueryWithRetry() != 1)
         {
            throw new PermissionSourceCorruptionException(
               mDbConnection.DataSource,
               string.Format("There is {0} record in the source with workset id: {1}.", "no", id.ToString()));
         }
      }

      /// <summary>
      /// Removes the row outright, unlike the MarkDeleted flag, which keeps the row and only hides
      /// it from readAllPermissionRecords.
      /// </summary>
      public void deleteWorksetRecord(WorksetPermissionId id)
      {
         if (id == null)
            throw new ArgumentNullException("id should not be null");

         initDeleteCommand();

         mParameters[(int)Columns.WorksetGuid].Value = id.GUIDValue.GUID;
         // Exactly one row must be deleted; 0 means the GUID was not present.
         if (mDeleteCmd.ExecuteNonQueryWithRetry() != 1)
         {
            throw new PermissionSourceCorruptionException(
               mDbConnection.DataSource,
               string.Format("There is {0} record in the source with workset id: {1}.", "no", id.ToString()));
         }
      }
      #endregion

      #region Commands Initialization

      /// <summary>
      /// Each init method creates its command at most once, attaches the shared parameters it needs
      /// and caches it until Dispose, so later calls reuse the same command.
      /// </summary>
      private void initReadCommand()
      {
         if (mReadCmd == null)
         {
            mReadCmd = mDbConnection.CreateCommand();
            mReadCmd.Parameters.Add(mParameters[(int)Columns.WorksetGuid]);
            mReadCmd.CommandText = sReadCmdText;
         }
      }
      private void initReadByUserIdCommand()
      {
         if (mReadByUserIdCmd == null)
         {
            mReadByUserIdCmd = mDbConnection.CreateCommand();
            mReadByUserIdCmd.Parameters.Add(mParameters[(int)Columns.UserId]);
            mReadByUserIdCmd.CommandText = sReadByUserIdCmdText;
         }
      }

      private void initReadAllCommand()
      {
         if (mReadAllCmd == null)
         {
            mReadAllCmd = mDbConnection.CreateCommand();
            mReadAllCmd.CommandText = sReadAllcmdText;
         }
      }

      private void initCountAllCommand()
      {
         if (mCountAllCmd == null)
         {
            mCountAllCmd = mDbConnection.CreateCommand();
            mCountAllCmd.CommandText = sCountAllCmdText;
         }
      }

      private void initIsEmptyCommand()
      {
         if (mIsEmptyCmd == null)
         {
            mIsEmptyCmd = mDbConnection.CreateCommand();
            mIsEmptyCmd.CommandText = sIsEmptyCmdText;
         }
      }

      /// <summary>
      /// The four SET placeholders come before the WHERE placeholder in sUpdateCmdText, and the
      /// parameters are added in that same order; keep the two aligned when editing either.
      /// </summary>
      private void initUpdateCommand()
      {
         if (mUpdateCmd == null)
         {
            mUpdateCmd = mDbConnection.CreateCommand();
            mUpdateCmd.Parameters.Add(mParameters[(int)Columns.UserId]);
            mUpdateCmd.Parameters.Add(mParameters[(int)Columns.WorksetId]);
            mUpdateCmd.Parameters.Add(mParameters[(int)Columns.LastDataModificationDate]);
            mUpdateCmd.Parameters.Add(mParameters[(int)Columns.MarkDeleted]);
            mUpdateCmd.Parameters.Add(mParameters[(int)Columns.WorksetGuid]);
            mUpdateCmd.CommandText = sUpdateCmdText;
         }
      }

      /// <summary>
      /// Parameters are added in the same order as the column list and the five placeholders of
      /// sInsertCmdText.
      /// </summary>
      private void initInsertCommand()
      {
         if (mInsertCmd == null)
         {
            mInsertCmd = mDbConnection.CreateCommand();
            mInsertCmd.Parameters.Add(mParameters[(int)Columns.WorksetGuid]);
            mInsertCmd.Parameters.Add(mParameters[(int)Columns.UserId]);
            mInsertCmd.Parameters.Add(mParameters[(int)Columns.WorksetId]);
            mInsertCmd.Parameters.Add(mParameters[(int)Columns.LastDataModificationDate]);
            mInsertCmd.Parameters.Add(mParameters[(int)Columns.MarkDeleted]);
            mInsertCmd.CommandText = sInsertCmdText;
         }
      }

      private void initListColumnsCommand()
      {
         if (mListColumnsCmd == null)
         {
            mListColumnsCmd = mDbConnection.CreateCommand();
            mListColumnsCmd.CommandText = sListColumnsCmdText;
         }
      }
      /// <summary>
      /// The three ALTER TABLE commands have no parameters; their default values are built into the
      /// static text.
      /// </summary>
      private void initAddColumnWorksetIdCommand()
      {
         if (mAddNewColumnWorksetIdCmd == null)
         {
            mAddNewColumnWorksetIdCmd = mDbConnection.CreateCommand();
            mAddNewColumnWorksetIdCmd.CommandText = sAddColumnWorksetIdCmdText;
         }
      }

      private void initAddNewColumnLastDataModificationDateCommand()
      {
         if (mAddNewColumnLastDataModificationDateCmd == null)
         {
            mAddNewColumnLastDataModificationDateCmd = mDbConnection.CreateCommand();
            mAddNewColumnLastDataModificationDateCmd.CommandText = sAddColumnLastDataModificationDateCmdText;
         }
      }

      private void initAddColumnDeleteFlagCommand()
      {
         if (mAddNewColumnDeleteFlagCmd == null)
         {
            mAddNewColumnDeleteFlagCmd = mDbConnection.CreateCommand();
            mAddNewColumnDeleteFlagCmd.CommandText = sAddColumnDeleteFlagCmdText;
         }
      }

      /// <summary>
      /// Binds only the WorksetGuid parameter, so a delete depends on no other column values.
      /// </summary>
      private void initDeleteCommand()
      {
         if (mDeleteCmd == null)
         {
            mDeleteCmd = mDbConnection.CreateCommand();
            mDeleteCmd.Parameters.Add(mParameters[(int)Columns.WorksetGuid]);
            mDeleteCmd.CommandText = sDeleteCmdText;
         }
      }

      private void initReadAllPermissionsCommand()
      {
         if (mReadAllPermissionsCmd == null)
         {
            mReadAllPermissionsCmd = mDbConnection.CreateCommand();
            mReadAllPermissionsCmd.CommandText = sReadAllPermissionsCmdText;
         }
      }

      #endregion

      #region Command Execution
      /// <summary>
      /// A null id leaves the WorksetGuid parameter holding whatever value it had before, which is
      /// harmless only for commands that do not bind it.
      /// </summary>
      private SQLiteDataReader executeQueryCommand(WorksetPermissionId id, SQLiteCommand cmd)
      {
         if (id != null)
         {
            mParameters[(int)Columns.WorksetGuid].Value = id.GUIDValue.GUID;
         }
         return cmd.ExecuteReaderWithRetry();
      }

      /// <summary>
      /// Sets the shared UserId parameter right before execution, since the insert and update paths
      /// also write to this same parameter object.
      /// </summary>
      private SQLiteDataReader executeQueryCommand(UserId userId, SQLiteCommand cmd)
      {
         mParameters[(int)Columns.UserId].Value = userId.asShort();

         return cmd.ExecuteReaderWithRetry();
      }
      #endregion

      /// <summary>
      /// Column ordinals come from the Columns enum, so this assumes SELECT * returns columns in
      /// enum order: ID, WorksetGuid, UserId, WorksetId, LastDataModificationDate, MarkDeleted.
      /// </summary>
      private WorksetPermissionRecord readOneRecord(SQLiteDataReader reader)
      {
         try
         {
            // read workset guid
            WorksetPermissionId worksetPermissionId =
                new WorksetPermissionId(new GUIDValue(reader.GetGuid((int)Columns.WorksetGuid)));

            // read permission information
            WorksetPermissionInfo worksetPermissionInfo =
                new WorksetPermissionInfo(new UserId(reader.GetInt16((int)Columns.UserId)));

            WorksetId worksetId =
                new WorksetId(reader.GetInt32((int)Columns.WorksetId));

            EpisodeId lastModificationDate =
                new EpisodeId(reader.GetInt32((int)Columns.LastDataModificationDate));

            bool isDeleted = reader.GetBoolean((int)Columns.MarkDeleted);
            return new WorksetPermissionRecord(worksetPermissionId, worksetPermissionInfo, worksetId, lastModificationDate, isDeleted);
         }
         // If there is anything wrong with reading from this reader then treat it as corruption
         catch (Exception ex)
         {
            // Only the caught exception's message is carried over, and the path argument is the
            // connection's Database name rather than the DataSource used elsewhere.
            throw new PermissionSourceCorruptionException(
                mDbConnection.Database,
                ex.Message);
         }
      }
      /// <summary>
      /// Returns true when the table already exists, after adding any of the three later columns it
      /// lacks; returns false when the table is absent, so the caller creates it.
      /// </summary>
      private bool upgradeTableIfnecessary()
      {
         initAddColumnDeleteFlagCommand();
         initAddColumnWorksetIdCommand();
         initAddNewColumnLastDataModificationDateCommand();
         initListColumnsCommand();
         // All commands are prepared first, but the ALTER statements run only for columns found to
         // be missing.
         using (SQLiteDataReader reader = mListColumnsCmd.ExecuteReaderWithRetry())
         {
            if (reader != null && reader.HasRows)
            {
               bool modifyColumnWorksetId = false;
               bool modifyColumnLastDataModificationDate = false;
               bool modifyColumnMarkDeleted = false;
               while (reader.Read())
               {
                  // Field 1 of a table_info row is the column name; comparing lower-cased names
                  // case-insensitively makes "workSetId" match WorksetId.
                  string colName = reader.GetString(1).ToLower();
                  if (colName.Equals(Columns.WorksetId.ToString().ToLower(), StringComparison.InvariantCultureIgnoreCase))
                  {
                     modifyColumnWorksetId = true;
                  }
                  if (colName.Equals(Columns.LastDataModificationDate.ToString().ToLower(), StringComparison.InvariantCultureIgnoreCase))
                  {
                     modifyColumnLastDataModificationDate = true;
                  }
                  if (colName.Equals(Columns.MarkDeleted.ToString().ToLower(), StringComparison.InvariantCultureIgnoreCase))
                  {
                     modifyColumnMarkDeleted = true;
                  }
               }
               // A flag left false means the column is absent; for example, a table with only ID,
               // WorksetGuid and UserId gets all three columns added here.
               if (!modifyColumnWorksetId)
               {
                  // Added columns are appended in the order WorksetId, LastDataModificationDate,
                  // MarkDeleted, which for that three-column table puts them at the ordinals 3, 4
                  // and 5 that readOneRecord expects.
                  mAddNewColumnWorksetIdCmd.ExecuteNonQueryWithRetry();
               }
               if (!modifyColumnLastDataModificationDate)
               {
                  mAddNewColumnLastDataModificationDateCmd.ExecuteNonQueryWithRetry();
               }
               if (!modifyColumnMarkDeleted)
               {
                  // Existing rows receive WorksetId -1, LastDataModificationDate 0 and MarkDeleted
                  // 0, so they still pass the MarkDeleted=0 filter of readAllPermissionRecords.
                  mAddNewColumnDeleteFlagCmd.ExecuteNonQueryWithRetry();
               }
               return true;
            }
         }
         return false;
      }

      #region Commands

      // create table command
      private static readonly string sTableName = "WorksetPermissions";

      /// <summary>
      /// Each ordinal serves three purposes: index into mParameters, index into sColNames, and
      /// reader column ordinal, so members must not be reordered or inserted in the middle.
      /// </summary>
      private enum Columns { ID = 0, WorksetGuid, UserId, WorksetId, LastDataModificationDate, MarkDeleted };
      /// <summary>
      /// Static initializers run in textual order, so sTableName and sColNames must stay above
      /// every command text that formats them in.
      /// </summary>
      private static readonly string[] sColNames = Enum.GetNames(typeof(Columns));

      /// <summary>
      /// Expands to CREATE TABLE IF NOT EXISTS WorksetPermissions (ID INTEGER PRIMARY KEY
      /// AUTOINCREMENT, WorksetGuid GUID, UserId INTEGER, WorksetId INTEGER,
      /// LastDataModificationDate INTEGER, MarkDeleted BOOLEAN).
      /// </summary>
      private static readonly string sCreateTableCmdText =
                string.Format("CREATE TABLE IF NOT EXISTS {0} ({1} INTEGER PRIMARY KEY AUTOINCREMENT, {2} GUID, {3} INTEGER, {4} INTEGER, {5} INTEGER, {6} BOOLEAN)",
                    sTableName, sColNames[0], sColNames[1], sColNames[2], sColNames[3], sColNames[4], sColNames[5]);

      /// <summary>
      /// The index takes its name from the column, giving CREATE UNIQUE INDEX IF NOT EXISTS
      /// WorksetGuid ON WorksetPermissions(WorksetGuid).
      /// </summary>
      private static readonly string sCreateIndexCmdText =
                string.Format("CREATE UNIQUE INDEX IF NOT EXISTS {0} ON {1}({0})",
                    sColNames[(int)Columns.WorksetGuid], sTableName);

      private static readonly string sReadCmdText =
                string.Format("SELECT * FROM {0} WHERE {1}=?",
                    sTableName, sColNames[(int)Columns.WorksetGuid]);

      private static readonly string sReadByUserIdCmdText =
                  string.Format("SELECT * FROM {0} WHERE {1}=?",
                      sTableName, sColNames[(int)Columns.UserId]);

      /// <summary>
      /// Ordering by the autoincrement ID returns rows in insertion order.
      /// </summary>
      private static readonly string sReadAllcmdText =
                string.Format("SELECT * FROM {0} ORDER BY {1} ASC",
                    sTableName, sColNames[(int)Columns.ID]);

      private static readonly string sCountAllCmdText =
                string.Format("SELECT COUNT(*) FROM {0}",
                    sTableName);

      /// <summary>
      /// Selects a constant with LIMIT 1, so only the presence of any row matters.
      /// </summary>
      private static readonly string sIsEmptyCmdText =
                string.Format("SELECT 1 FROM {0} LIMIT 1",
                    sTableName);

      /// <summary>
      /// Expands to UPDATE WorksetPermissions SET
      /// UserId=?,WorksetId=?,LastDataModificationDate=?,MarkDeleted=? WHERE WorksetGuid=?.
      /// </summary>
      private static readonly string sUpdateCmdText =
                string.Format("UPDATE {0} SET {1}=?,{2}=?,{3}=?,{4}=? WHERE {5}=?",
                              sTableName, sColNames[(int)Columns.UserId], sColNames[(int)Columns.WorksetId], sColNames[(int)Columns.LastDataModificationDate], sColNames[(int)Columns.MarkDeleted], sColNames[(int)Columns.WorksetGuid]);

      /// <summary>
      /// ID is left out of the column list so SQLite assigns the next autoincrement value.
      /// </summary>
      private static readonly string sInsertCmdText =
                 string.Format("INSERT INTO {0} ({1}, {2}, {3}, {4}, {5}) VALUES (?,?,?,?,?)",
                               sTableName, sColNames[(int)Columns.WorksetGuid], sColNames[(int)Columns.UserId], sColNames[(int)Columns.WorksetId], sColNames[(int)Columns.LastDataModificationDate], sColNames[(int)Columns.MarkDeleted]);

      private static readonly string sDeleteCmdText =
                string.Format("DELETE FROM {0} WHERE {1}=?",
                    sTableName, sColNames[(int)Columns.WorksetGuid]);

      private static readonly string sDropTableCmdText =
                string.Format("DROP TABLE IF EXISTS {0}",
                    sTableName);

      /// <summary>
      /// The default -1 is what rows created before this column existed report as their WorksetId.
      /// </summary>
      private static readonly string sAddColumnWorksetIdCmdText =
                string.Format("ALTER TABLE {0} ADD COLUMN {1} INTEGER default {2}", sTableName, sColNames[(int)Columns.WorksetId], -1);

      private static readonly string sAddColumnLastDataModificationDateCmdText =
                string.Format("ALTER TABLE {0} ADD COLUMN {1} INTEGER default {2}", sTableName, sColNames[(int)Columns.LastDataModificationDate], 0);
      private static readonly string sAddColumnDeleteFlagCmdText =
                string.Format("ALTER TABLE {0} ADD COLUMN {1} BOOLEAN default {2}", sTableName, sColNames[(int)Columns.MarkDeleted], 0);
      private static readonly string sListColumnsCmdText =
                string.Format("PRAGMA table_info({0})", sTableName);
      /// <summary>
      /// Filters to rows with MarkDeleted=0 and a non-negative UserId, in ID order.
      /// </summary>
      private static readonly string sReadAllPermissionsCmdText =
                string.Format("SELECT * FROM {0} WHERE {1}=0 AND {2}>=0 ORDER BY {3} ASC",
                    sTableName, sColNames[(int)Columns.MarkDeleted], sColNames[(int)Columns.UserId], sColNames[(int)Columns.ID]);

      /// <summary>
      /// Shared across all commands: a value written for one command stays in place for any other
      /// command that binds the same element.
      /// </summary>
      private SQLiteParameter[] mParameters;

      /// <summary>
      /// Each command stays null until its init method first runs, and Dispose releases only the
      /// ones that were built.
      /// </summary>
      private SQLiteCommand mReadCmd = null;
      private SQLiteCommand mReadByUserIdCmd = null;
      private SQLiteCommand mReadAllCmd = null;
      private SQLiteCommand mCountAllCmd = null;
      private SQLiteCommand mIsEmptyCmd = null;
      private SQLiteCommand mDeleteCmd = null;
      private SQLiteCommand mUpdateCmd = null;
      private SQLiteCommand mInsertCmd = null;

      private SQLiteCommand mAddNewColumnWorksetIdCmd = null;
      private SQLiteCommand mAddNewColumnDeleteFlagCmd = null;
      private SQLiteCommand mAddNewColumnLastDataModificationDateCmd = null;
      private SQLiteCommand mListColumnsCmd = null;
      private SQLiteCommand mReadAllPermissionsCmd = null;

      /// <summary>
      /// The same connection is also handed to the base class; it is not disposed by this class's
      /// Dispose.
      /// </summary>
      private SQLiteConnection mDbConnection;

      #endregion
      #endregion
   }
}
