/*
 * Loads one journal operation by id with a reusable parameterised command. It also provides Read,
 * the row-to-ServerOperation mapping that the other journal selectors share.
 */
using System;
using System.Data;
using System.Data.SQLite;
using Ascon.Pilot.BimConverters.Core;

namespace PilotFilesListener.Operations
{
    internal class ServerOperationSelector : IDisposable
    {
        private readonly SQLiteCommand _command;
        private readonly SQLiteParameter _idParameter;

        public ServerOperationSelector(SQLiteConnection connection)
        {
            _command = new SQLiteCommand(connection)
            {
                CommandText = "SELECT * FROM [server_operations] WHERE id = @id"
            };

            _idParameter = new SQLiteParameter { DbType = DbType.Guid, ParameterName = "@id" };
            _command.Parameters.Add(_idParameter);
        }

        public ServerOperation Select(Guid operationId)
        {
            _idParameter.Value = operationId;

            using (var reader = _command.ExecuteReader())
            {
                // Returns null when no row has the id; only the first row is read.
                return reader.Read() ? Read(reader) : null;
            }
        }

        public void Dispose()
        {
            _command.Dispose();
        }

        /// <summary>
        /// Expects the current row of a reader over all server_operations columns; indexing a
        /// missing column throws.
        /// </summary>
        public static ServerOperation Read(SQLiteDataReader reader)
        {
            // A NULL error reads back as an empty string, since DBNull converts to "". A NULL
            // settings_source, as in rows that existed before SJ20201013 added the column, becomes
            // Guid.Empty. time_stamp is parsed from its text form.
            return new ServerOperation
            {
                Id = (Guid)reader["id"],
                Status = (ServerOperationStatus)Convert.ToInt32(reader["status_code"]),
                Kind = (ServerOperationKind)Convert.ToInt32(reader["kind_code"]),
                FileName = reader["file_name"].ToString(),
                IfcObjectId = (Guid)reader["file_id"],
                TimeStampUtc = DateTime.Parse(reader["time_stamp"].ToString()),
                UserId = Convert.ToInt32(reader["user_id"]),
                ProgressValue = Convert.ToInt32(reader["progress_value"]),
                Error = reader["error"].ToString(),
                SettingsSource = reader.IsDBNull(reader.GetOrdinal("settings_source")) ? Guid.Empty : (Guid)reader["settings_source"]
            };
        }
    }
}
