/*
 * Minimal contract for persisting a changed server operation.
 */
using Ascon.Pilot.BimConverters.Core;

namespace PilotFilesListener.Operations
{
    interface ILogWriter
    {
        void UpdateServerOperation(ServerOperation cadOperation);
    }
}
