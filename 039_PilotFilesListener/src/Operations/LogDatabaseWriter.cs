/*
 * Writes operation records to the journal through its own connection, after making sure the
 * database exists and is up to date. A single lock serializes starting transactions, updates and
 * disposal, so calls from several threads never use the connection at the same moment.
 */
using Ascon.Pilot.BimConverters.Core;
using System;
using System.Data;
using System.Data.SQLite;

namespace PilotFilesListener.Operations
{
    class LogDatabaseWriter : ILogDatabaseWriter, ILogWriter, IDisposable
    {
        private readonly SQLiteConnection _connection;
        private readonly ServerLogUpdater _serverLogUpdater;
        private readonly object _writeLock = new object();

        public LogDatabaseWriter(string filename)
        {
            var creator = new DatabaseCreator();
            creator.CreateDatabase(filename);
            _connection = new DatabaseConnector().Connect(filename);
            _serverLogUpdater = new ServerLogUpdater(_connection);
        }
        public IDbTransaction BeginTransaction()
        {
            lock (_writeLock)
            {
                // The lock covers only starting the transaction; work done later through it is
                // outside the lock.
                return _connection.BeginTransaction(IsolationLevel.ReadCommitted);
            }
        }

        public void UpdateServerOperation(ServerOperation cadOperation)
        {
            lock (_writeLock)
            {
                _serverLogUpdater.Update(cadOperation);
            }
        }

        public void Dispose()
        {
            // Taking the lock makes disposal wait for an update already in progress.
            lock (_writeLock)
            {
                _serverLogUpdater.Dispose();
                _connection.Dispose();
            }
        }
    }
}
