/*
 * Adds disposal and opening a database transaction to the log writer.
 */
using System;
using System.Data;

namespace PilotFilesListener.Operations
{
    interface ILogDatabaseWriter : ILogWriter, IDisposable
    {
        IDbTransaction BeginTransaction();
    }
}
