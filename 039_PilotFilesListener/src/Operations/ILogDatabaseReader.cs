/*
 * Declares disposable, read-only access to stored server operations: a page of recent ones, those
 * in any of the given statuses, or one by id.
 */
using System;
using System.Collections.Generic;
using Ascon.Pilot.BimConverters.Core;

namespace PilotFilesListener.Operations
{
    interface ILogDatabaseReader : IDisposable
    {
        /// <summary>
        /// The limit and offset arguments page through the results.
        /// </summary>
        IReadOnlyList<ServerOperation> GetRecentOperations(int limit, int offset);

        IReadOnlyList<ServerOperation> GetOperationsByStatus(ServerOperationStatus[] statuses);

        ServerOperation GetOperation(Guid operationId);
    }
}
