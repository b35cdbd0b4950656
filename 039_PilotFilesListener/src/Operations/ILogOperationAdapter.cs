/*
 * Disposable adapter that hands out a database reader and applies updates to server operations.
 */
using System;
using Ascon.Pilot.BimConverters.Core;

namespace PilotFilesListener.Operations
{
    interface ILogOperationAdapter : IDisposable
    {
        ILogDatabaseReader GetReader();

        void UpdateServerOperation(ServerOperation operation);
    }
}
