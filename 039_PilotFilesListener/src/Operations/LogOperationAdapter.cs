/*
 * Sends every operation update to three outputs: the journal database, the console and the
 * log4net-backed file writer. It also hands out a journal reader. The writer and the reader each
 * open their own connection to the same file, and each runs the database creation and update
 * first. Dispose releases those two connection holders.
 */
using log4net;
using System;

namespace PilotFilesListener.Operations
{
    class LogOperationAdapter : ILogOperationAdapter, IDisposable
    {
        private readonly ILogDatabaseWriter _databaseWriter;
        private readonly ILogWriter _consoleWriter;
        private readonly ILogWriter _fileWriter;
        private readonly ILogDatabaseReader _reader;

        public LogOperationAdapter(ILog logger, string filename)
        {
            _databaseWriter = new LogDatabaseWriter(filename);
            _consoleWriter = new LogConsoleWriter();
            _fileWriter = new LogFileWriter(logger);
            _reader = new LogDatabaseReader(filename);
        }

        public ILogDatabaseReader GetReader()
        {
            return _reader;
        }

        public void UpdateServerOperation(Ascon.Pilot.BimConverters.Core.ServerOperation operation)
        {
            // The database is written first. If that write throws, the console and file writers do
            // not see the update.
            _databaseWriter.UpdateServerOperation(operation);
            _consoleWriter.UpdateServerOperation(operation);
            _fileWriter.UpdateServerOperation(operation);
        }

        public void Dispose()
        {
            _databaseWriter?.Dispose();
            _reader?.Dispose();
        }
    }
}
