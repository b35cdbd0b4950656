/*
 * Reads operation records from the journal over one long-lived connection. The constructor runs
 * DatabaseCreator first, so the schema and updates are in place before any query. Recent-list and
 * single-operation reads go through command pools whose selectors share that connection. Status
 * queries build and dispose a fresh selector on each call.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using Ascon.Pilot.BimConverters.Core;

namespace PilotFilesListener.Operations
{
    class LogDatabaseReader : ILogDatabaseReader, IDisposable
    {
        private readonly SQLiteConnection _connection;
        private readonly ReadCommandPool<ServerLogSelector> _serverLogSelector;
        private readonly ReadCommandPool<ServerOperationSelector> _operationSelector;

        public LogDatabaseReader(string filename)
        {
            var creator = new DatabaseCreator();
            // Must come before opening _connection, because the selectors assume the table exists
            // and is up to date.
            creator.CreateDatabase(filename);
            _connection = new DatabaseConnector().Connect(filename);
            // The factory captures _connection, which is assigned on the line above, so the
            // selectors it creates use that connection.
            _serverLogSelector = new ReadCommandPool<ServerLogSelector>(p => new ServerLogSelector(_connection));
            _operationSelector = new ReadCommandPool<ServerOperationSelector>(p => new ServerOperationSelector(_connection));
        }

        public IReadOnlyList<ServerOperation> GetRecentOperations(int limit, int offset = 0)
        {
            return _serverLogSelector.ReadList(x => x.SelectRecent(limit, offset));
        }

        public IReadOnlyList<ServerOperation> GetOperationsByStatus(ServerOperationStatus[] statuses)
        {
            using (var selector = new ServerLogOperationsByStatusSelector(_connection))
            {
                return selector.Select(statuses);
            }
        }

        public ServerOperation GetOperation(Guid operationId)
        {
            return _operationSelector.ReadDto(x => x.Select(operationId));
        }
        
        /// <summary>
        /// The pools are disposed before the connection their selectors use.
        /// </summary>
        public void Dispose()
        {
            _serverLogSelector.Dispose();
            _operationSelector.Dispose();
            _connection.Dispose();
        }
    }
}
