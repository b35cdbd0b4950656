/*
 * Creates an operations manager for the given database info.
 */
using Ascon.Pilot.DataClasses;

namespace PilotFilesListener.Operations
{
    public interface IOperationManagerFactory
    {
        ILogOperationsManager CreateOperationsManager(DDatabaseInfo dDatabaseInfo);
    }
}
