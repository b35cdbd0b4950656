using PilotFilesListener.Operations.UpdateScripts;
using log4net;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Globalization;

namespace PilotFilesListener.Operations
{
    class DatabaseCreator
    {
        private static readonly ILog Logger = LogManager.GetLogger(typeof(DatabaseCreator));

        /// <summary>
        /// Creates server_operations with a GUID primary key. time_stamp defaults to the current
        /// time with fractional seconds, using SQLite's 'now'.
        /// </summary>
        private string CreateServerLogDatabaseScript
        {
            get
            {
                return "\r\n            CREATE TABLE [server_operations] (\r\n                [id] GUID PRIMARY KEY,\r\n                [status_code] INTEGER,\r\n                [kind_code] INTEGER,\r\n                [file_name] TEXT,\r\n                [file_id] GUID,\r\n                [time_stamp] TIMESTAMP DATETIME DEFAULT(STRFTIME('%Y-%m-%d %H:%M:%f', 'NOW')),\r\n                [user_id] INTEGER,\r\n                [progress_value] INTEGER,\r\n                [error] TEXT\r\n            );\r\n            ";
            }
        }

        public void CreateDatabase(string filename)
        {
            using (var connection = new DatabaseConnector().Connect(filename))
            {
                // Any table at all counts as an existing schema, not specifically
                // server_operations.
                if (!HasSchema(connection))
                {
                    ApplySchema(CreateServerLogDatabaseScript, connection);
                }
                // Runs on new databases too. A fresh file has user_version 0, so the script keyed
                // 0 runs right after the table is created.
                UpdateJournalDatabase(connection);
            }
        }

        private bool HasSchema(SQLiteConnection connection)
        {
            using (var tablesSchema = connection.GetSchema("Tables"))
            {
                return tablesSchema.Rows.Count > 0;
            }
        }

        private void ApplySchema(string databaseScript, SQLiteConnection connection)
        {
            using (var command = new SQLiteCommand(databaseScript, connection))
            {
                command.CommandType = CommandType.Text;
                command.ExecuteNonQuery();
            }
        }

        private void UpdateJournalDatabase(SQLiteConnection journalConnection)
        {
            var journalVersion = DatabaseVersion(journalConnection);
            var journalUpdateSchema = GetUpdateJournalSchema();
            using (var transaction = journalConnection.BeginTransaction())
            {
                while (journalUpdateSchema.ContainsKey(journalVersion))
                {
                    Logger.Info("Запущен скрипт обновления базы " + journalConnection.DataSource + " до версии " + journalVersion.ToString(CultureInfo.InvariantCulture));
                    try
                    {
                        var script = journalUpdateSchema[journalVersion];
                        script.UpdateJournal(journalConnection);
                        script.UpdatePragma(journalConnection);
                        journalVersion = DatabaseVersion(journalConnection);
                        Logger.Info("База " + journalConnection.DataSource + " успешно обновлена до версии " + journalVersion.ToString(CultureInfo.InvariantCulture));
                    }
                    catch (Exception e)
                    {
                        Logger.Fatal("При обновлении базы " + journalConnection.DataSource + " до версии " + journalVersion.ToString(CultureInfo.InvariantCulture) + " произошла ошибка.", e);
                        // Rethrowing skips Commit, and disposing the uncommitted transaction rolls
                        // back every script applied in this call.
                        throw;
                    }
                }
                transaction.Commit();
            }
        }
        private long DatabaseVersion(SQLiteConnection connection)
        {
            using (var command = new SQLiteCommand("PRAGMA user_version", connection))
            {
                return (long)command.ExecuteScalar();
            }
        }

        /// <summary>
        /// Each key is the user_version a script upgrades from. A new migration is added under the
        /// version the previous script sets.
        /// </summary>
        private static Dictionary<long, DatabaseUpdateScript> GetUpdateJournalSchema()
        {
            return new Dictionary<long, DatabaseUpdateScript>
            {
                { 0L, new SJ20201013() }
            };
        }
    }
}
