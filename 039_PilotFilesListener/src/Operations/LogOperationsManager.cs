/*
 * Manages CAD Farm convert operations kept in a journal through a log operation adapter. It
 * creates operations and returns builders that update them, records cancel requests, and reads
 * operations back. On construction it takes a reader from the adapter and marks every operation
 * still in an incomplete status as ServerDownCancelled, so no operation from an earlier session
 * stays open.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ascon.Pilot.BimConverters.Core;

namespace PilotFilesListener.Operations
{
    internal class LogOperationsManager : ILogOperationsManager
    {
        private readonly ILogDatabaseReader _reader;
        private readonly ILogOperationAdapter _adapter;
        private List<ILogWriter> _writers = new List<ILogWriter>();


        public LogOperationsManager(ILogOperationAdapter adapter)
        {
            _adapter = adapter;
            _reader = adapter.GetReader();
            Initialize();
        }

        public IOperationBuilder CreateOperation(int creatorId, string filename, Guid ifcObjectId)
        {
            var cadOperation = new ServerOperation
            {
                Id = Guid.NewGuid(),
                Kind = ServerOperationKind.CadFarmConvert,
                Status = ServerOperationStatus.Initialized,
                UserId = creatorId,
                FileName = filename,
                IfcObjectId = ifcObjectId
            };

            // The Initialized record is written before the builder is returned, so the operation
            // is in the journal even if no further step runs.
            _adapter.UpdateServerOperation(cadOperation);
            return new OperationBuilder(cadOperation, _adapter);
        }

        public void RequestCancelOperation(Guid id)
        {
            var operation = _reader.GetOperation(id);
            // Operations already in a complete status are left alone. Otherwise only the stored
            // status changes, and the running operation sees the change through
            // IsOperationCancellationRequested.
            if (operation.Status.IsCompleteStatus())
                return;

            operation.Status = ServerOperationStatus.CancelRequest;
            _adapter.UpdateServerOperation(operation);
        }

        public IReadOnlyList<ServerOperation> GetRecentServerOperations(int limit, int offset = 0)
        {
            return _reader.GetRecentOperations(limit, offset).ToList();
        }

        public bool IsOperationCancellationRequested(Guid operationId)
        {
            return _reader.GetOperation(operationId).Status == ServerOperationStatus.CancelRequest;
        }

        public ServerOperation GetOperation(Guid operationId)
        {
            return _reader.GetOperation(operationId);
        }

        private void Initialize()
        {
            // Collects every enum value that IsCompleteStatus rejects, so any new incomplete
            // status is swept up without changes here.
            var statusesToCancel = Enum.GetValues(typeof(ServerOperationStatus))
                .Cast<ServerOperationStatus>()
                .Where(value => !value.IsCompleteStatus())
                .ToArray();
            var operationsToCancel = _reader.GetOperationsByStatus(statusesToCancel.ToArray());
            foreach (var operation in operationsToCancel)
            {
                operation.Status = ServerOperationStatus.ServerDownCancelled;
                _adapter.UpdateServerOperation(operation);
            }
        }
    }
}
