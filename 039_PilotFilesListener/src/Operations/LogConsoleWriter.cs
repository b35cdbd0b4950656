/*
 * Echoes an operation's file name and status to the console for two cases: a queued operation with
 * no settings source, and an operation in Source status.
 */
using Ascon.Pilot.BimConverters.Core;
using System;

namespace PilotFilesListener.Operations
{
    class LogConsoleWriter : ILogWriter
    {
        public void UpdateServerOperation(ServerOperation cadOperation)
        {
            // && binds tighter than ||, so Source status is printed whatever its SettingsSource
            // is.
            if (cadOperation.Status == ServerOperationStatus.Queued && cadOperation.SettingsSource == Guid.Empty || cadOperation.Status == ServerOperationStatus.Source)
            {
                Console.WriteLine($"{cadOperation.FileName} {cadOperation.Status}");
            }
        }
    }
}
