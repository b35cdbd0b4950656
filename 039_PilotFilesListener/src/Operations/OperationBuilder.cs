using System;
using Ascon.Pilot.BimConverters.Core;


namespace PilotFilesListener.Operations
{
    /// <summary>
    /// The builder holds one mutable operation. Every setter persists the whole record at once
    /// through an upsert, so the journal always shows the latest state; a cancel request made
    /// meanwhile is kept until a final status is written.
    /// </summary>
    internal class OperationBuilder : IOperationBuilder
    {
        private readonly ServerOperation _operation;
        private readonly ILogOperationAdapter _operationsWriter;

        public OperationBuilder(ServerOperation operation, ILogOperationAdapter operationsWriter)
        {
            _operation = operation;
            _operationsWriter = operationsWriter;
        }

        public IOperationBuilder ChangeStatus(ServerOperationStatus status)
        {
            _operation.Status = status;
            Apply();
            return this;
        }

        /// <summary>
        /// Only the exception message is stored. The stack trace and inner exceptions are lost from
        /// the journal.
        /// </summary>
        public IOperationBuilder SetErrorStatus(Exception exception)
        {
            _operation.Status = ServerOperationStatus.CompletedWithError;
            _operation.Error = exception.Message;
            Apply();
            return this;
        }

        /// <summary>
        /// Progress and status are set together and written in a single upsert.
        /// </summary>
        public IOperationBuilder ChangeProgress(ServerOperationStatus status, int value)
        {
            _operation.ProgressValue = value;
            _operation.Status = status;
            Apply();
            return this;
        }

        public IOperationBuilder SetSettingsSource(Guid targetSettingsObjectId)
        {
            _operation.SettingsSource = targetSettingsObjectId;
            Apply();
            return this;
        }

        public Guid GetOperationId()
        {
            return _operation.Id;
        }

        private void Apply()
        {
            // A cancel request stored meanwhile stays until the operation reaches a final status.
            if (!_operation.Status.IsCompleteStatus() && _operationsWriter.GetReader().GetOperation(_operation.Id)?.Status == ServerOperationStatus.CancelRequest)
                _operation.Status = ServerOperationStatus.CancelRequest;
            _operationsWriter.UpdateServerOperation(_operation);
        }
    }
}
