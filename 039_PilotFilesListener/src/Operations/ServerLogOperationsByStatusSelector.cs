/*
 * Selects journal operations whose status is in a given set. It builds an IN list with one
 * parameter per status on a single reusable command.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Ascon.Pilot.BimConverters.Core;
using System.Data.SQLite;

namespace PilotFilesListener.Operations
{
    internal class ServerLogOperationsByStatusSelector : IDisposable
    {
        private readonly SQLiteCommand _command;

        public ServerLogOperationsByStatusSelector(SQLiteConnection connection)
        {
            _command = new SQLiteCommand(connection)
            {
                CommandText = @"SELECT * FROM [server_operations] WHERE status_code IN ({status})"
            };
        }

        public IReadOnlyList<ServerOperation> Select(ServerOperationStatus[] statuses)
        {
            // An empty set returns an empty array without touching the database.
            if (!statuses.Any())
                return Array.Empty<ServerOperation>();
            // This replaces {status} in CommandText, so the text and parameters are reset first
            // to keep the command fit for reuse.
            _command.Parameters.Clear();
            _command.CommandText = @"SELECT * FROM [server_operations] WHERE status_code IN ({status})";
            // For two statuses the text becomes "... IN (@status1,@status2)", and each parameter
            // holds the status as its integer value, bound with DbType.String.
            _command.AddArrayParameters("status", statuses.Cast<int>(), dbType: DbType.String);

            using (var reader = _command.ExecuteReader())
            {
                var list = new List<ServerOperation>();
                while (reader.Read())
                {
                    // Each row is mapped by the shared ServerOperationSelector.Read, so all the
                    // selectors fill operations the same way.
                    var cadOperation = ServerOperationSelector.Read(reader);
                    list.Add(cadOperation);
                }

                return list;
            }
        }

        public void Dispose()
        {
            _command.Dispose();
        }
    }
}
