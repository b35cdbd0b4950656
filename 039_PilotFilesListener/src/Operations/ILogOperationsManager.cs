/*
 * Public entry point for operation logging: it starts an operation through a builder, requests
 * cancellation by id, checks whether cancellation was requested, and reads operations back.
 */
using System;
using System.Collections.Generic;
using Ascon.Pilot.BimConverters.Core;
using Ascon.Pilot.DataClasses;

namespace PilotFilesListener.Operations
{
    public interface ILogOperationsManager
    {
        IOperationBuilder CreateOperation(int creatorId, string filename, Guid ifcObjectId);
        void RequestCancelOperation(Guid id);
        /// <summary>
        /// Offset defaults to 0, so callers may ask for the first page alone.
        /// </summary>
        IReadOnlyList<ServerOperation> GetRecentServerOperations(int limit, int offset = 0);
        bool IsOperationCancellationRequested(Guid operationId);
        ServerOperation GetOperation(Guid operationId);
    }
}
