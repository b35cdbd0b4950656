/*
 * Writes a whole ServerOperation into the journal table with one INSERT OR REPLACE command. Its
 * nine parameters are created once and reassigned on every Update. Because every call writes all
 * listed columns, callers must pass the full current record, as OperationBuilder does, not just
 * the fields that changed.
 */
using System;
using Ascon.Pilot.BimConverters.Core;
using System.Data;
using System.Data.SQLite;

namespace PilotFilesListener.Operations
{
    internal class ServerLogUpdater : IDisposable
    {
        /// <summary>
        /// Kept for the life of the object and reused by each Update. Dispose releases the command,
        /// while the connection stays with the caller.
        /// </summary>
        private readonly SQLiteCommand _command;

        private readonly SQLiteParameter _paramId;
        private readonly SQLiteParameter _paramStatusCode;
        private readonly SQLiteParameter _paramKindCode;
        private readonly SQLiteParameter _paramFileName;
        private readonly SQLiteParameter _paramFileId;
        private readonly SQLiteParameter _paramUserId;
        private readonly SQLiteParameter _paramProgressValue;
        private readonly SQLiteParameter _paramError;
        private readonly SQLiteParameter _paramSettingsSource;

        public ServerLogUpdater(SQLiteConnection connection)
        {
            // With INSERT OR REPLACE, a row that conflicts on a unique key is deleted and the new
            // row is inserted. A column not in the list, such as time_stamp, therefore does not
            // keep its old value but takes whatever the insert gives it.
            _command = new SQLiteCommand(connection)
            {
                CommandText = @"INSERT OR REPLACE INTO [server_operations] (id, status_code, kind_code, file_name, file_id, user_id, progress_value, error, settings_source) VALUES (@id, @status_code, @kind_code, @file_name, @file_id, @user_id, @progress_value, @error, @settings_source)"
            };

            _paramId = new SQLiteParameter { DbType = DbType.Guid, ParameterName = "@id" };
            _paramStatusCode = new SQLiteParameter { DbType = DbType.Int32, ParameterName = "@status_code" };
            _paramKindCode = new SQLiteParameter { DbType = DbType.Int32, ParameterName = "@kind_code" };
            _paramFileName = new SQLiteParameter { DbType = DbType.String, ParameterName = "@file_name" };
            _paramFileId = new SQLiteParameter { DbType = DbType.Guid, ParameterName = "@file_id" };
            _paramUserId = new SQLiteParameter { DbType = DbType.Int32, ParameterName = "@user_id" };
            _paramError = new SQLiteParameter { DbType = DbType.String, ParameterName = "@error" };
            _paramProgressValue = new SQLiteParameter { DbType = DbType.Int32, ParameterName = "@progress_value" };
            _paramSettingsSource = new SQLiteParameter { DbType = DbType.Guid, ParameterName = "@settings_source" };

            // Parameters are bound by name, so adding @error before @progress_value does not
            // depend on their order in the VALUES list.
            _command.Parameters.Add(_paramId);
            _command.Parameters.Add(_paramStatusCode);
            _command.Parameters.Add(_paramKindCode);
            _command.Parameters.Add(_paramFileName);
            _command.Parameters.Add(_paramFileId);
            _command.Parameters.Add(_paramUserId);
            _command.Parameters.Add(_paramError);
            _command.Parameters.Add(_paramProgressValue);
            _command.Parameters.Add(_paramSettingsSource);
        }

        public void Update(ServerOperation cadOperation)
        {
            _paramId.Value = cadOperation.Id;
            // Status and kind are stored as their enum integer values, which
            // ServerOperationSelector.Read converts back.
            _paramStatusCode.Value = (int)cadOperation.Status;
            _paramKindCode.Value = (int)cadOperation.Kind;
            _paramFileName.Value = cadOperation.FileName;
            _paramFileId.Value = cadOperation.IfcObjectId;
            _paramUserId.Value = cadOperation.UserId;
            _paramProgressValue.Value = cadOperation.ProgressValue;
            _paramError.Value = cadOperation.Error;
            _paramSettingsSource.Value = cadOperation.SettingsSource;

            _command.ExecuteNonQuery();
        }

        public void Dispose()
        {
            _command.Dispose();
        }
    }
}
