/*
 * Answers management requests for the CAD farm by passing them on to the operations log and the
 * repeat-processing service, both supplied through the constructor. Listing, cancelling and
 * looking up operations go to the log manager. A repeat is started from the object recorded on a
 * logged operation.
 */
using Ascon.Pilot.BimConverters.Core;
using System;
using System.Collections.Generic;
using System.Reflection;

namespace PilotFilesListener.Operations
{
    class CadFarmManager : ICadFarmOperationManager
    {
        private readonly ILogOperationsManager _operationsManager;
        private readonly IRepeatProcessingService _repeatProcessingService;

        public CadFarmManager(ILogOperationsManager operationsManager, IRepeatProcessingService repeatProcessingService)
        {
            _operationsManager = operationsManager;
            _repeatProcessingService = repeatProcessingService;
        }

        public string GetVersion()
        {
            // Reports the version of the assembly that contains this class.
            return Assembly.GetExecutingAssembly().GetName().Version.ToString();
        }

        public IReadOnlyList<ServerOperation> GetResentServerOperations(int limit, int offset)
        {
            return _operationsManager.GetRecentServerOperations(limit, offset);
        }

        public void RequestCancelProcessing(Guid operationId)
        {
            _operationsManager.RequestCancelOperation(operationId);
        }

        /// <summary>
        /// A repeat is keyed by the operation's IfcObjectId rather than by the operation id, so the
        /// object is converted again under a new run.
        /// </summary>
        public void RequestRepeatProcessing(Guid operationId)
        {
            var operation = _operationsManager.GetOperation(operationId);
            _repeatProcessingService.Process(operation.IfcObjectId);
        }
    }
}
