/*
 * Creates one operations manager per database, backed by a journal.dbp file in a folder named
 * after the database id. When disposed, it disposes every adapter it created.
 */
using Ascon.Pilot.DataClasses;
using System;
using System.Collections.Generic;
using System.IO;

namespace PilotFilesListener.Operations
{
    public class OperationManagerFactory : IOperationManagerFactory, IDisposable
    {
        readonly HashSet<IDisposable> _disposables = new HashSet<IDisposable>();
        public ILogOperationsManager CreateOperationsManager(DDatabaseInfo dDatabaseInfo)
        {
            // CreateDirectory returns the existing folder when it is already there, so repeated
            // calls for the same database reuse the same journal file.
            var directory = Directory.CreateDirectory(Path.Combine(SpecialDirectoryProvider.LogOperationsFolder, dDatabaseInfo.DatabaseId.ToString()));
            var serverFile = Path.Combine(directory.FullName, "journal.dbp");
            var writerAdapter = new LogOperationAdapter(Logger.Instance, serverFile);
            _disposables.Add(writerAdapter);
            return new LogOperationsManager(writerAdapter);
        }

        public void Dispose()
        {
            foreach (var disposable in _disposables)
            {
                disposable?.Dispose();
            }
        }
    }
}
