using Welletec.Pilot.BimConverters.Core.ServerOperations;

namespace PilotFilesListener.Operations
{
    public static class ServerOperationExtensions
    {
        public static bool IsCompleteStatus(this ServerOperationStatus status)
        {
            // Failed, Completed and Warning are final states; any other status means the operation
            // is still in progress.
            return status == ServerOperationStatus.Failed || status == ServerOperationStatus.Completed || status == ServerOperationStatus.Warning;
        }
    }
}
