/*
 * Reads a page of journal operations, newest time_stamp first. It uses one prepared command whose
 * limit and offset parameters are set on each call.
 */
using System;
using System.Collections.Generic;
using Ascon.Pilot.BimConverters.Core;
using System.Data;
using System.Data.SQLite;

namespace PilotFilesListener.Operations
{
    internal class ServerLogSelector : IDisposable
    {
        private readonly SQLiteCommand _command;
        private readonly SQLiteParameter _limitParameter;
        private readonly SQLiteParameter _offsetParameter;
        public ServerLogSelector(SQLiteConnection connection)
        {
            _command = new SQLiteCommand(connection)
            {
                CommandText = "SELECT * FROM [server_operations] ORDER BY time_stamp DESC LIMIT @limit OFFSET @offset"
            };

            _limitParameter = new SQLiteParameter { DbType = DbType.Int32, ParameterName = "@limit" };
            _offsetParameter = new SQLiteParameter { DbType = DbType.Int32, ParameterName = "@offset" };

            _command.Parameters.Add(_limitParameter);
            _command.Parameters.Add(_offsetParameter);
        }

        public IReadOnlyList<ServerOperation> SelectRecent(int limit, int offset = 0)
        {
            // With limit 10 and offset 20, the rows returned are the 21st to 30th newest. SQLite
            // treats a negative limit as no limit.
            _limitParameter.Value = limit;
            _offsetParameter.Value = offset;

            // The list is fully built and the reader disposed before returning, so the command is
            // free for the next call and callers never hold an open reader.
            using (var reader = _command.ExecuteReader())
            {
                var list = new List<ServerOperation>();
                while (reader.Read())
                {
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
