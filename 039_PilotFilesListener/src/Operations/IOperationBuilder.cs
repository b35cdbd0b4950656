/*
 * Builder returned when an operation is created; each change method returns an IOperationBuilder
 * so calls can be chained, and GetOperationId returns a Guid.
 */
using System;
using Ascon.Pilot.BimConverters.Core;

namespace PilotFilesListener.Operations
{
    public interface IOperationBuilder
    {
        IOperationBuilder ChangeStatus(ServerOperationStatus status);
        IOperationBuilder SetErrorStatus(Exception exception);
        IOperationBuilder ChangeProgress(ServerOperationStatus status, int value);
        IOperationBuilder SetSettingsSource(Guid targetSettingsObjectId);
        Guid GetOperationId();
    }
}
