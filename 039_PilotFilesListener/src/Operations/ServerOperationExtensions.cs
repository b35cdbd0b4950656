using Ascon.Pilot.BimConverters.Core;

namespace PilotFilesListener.Operations
{
    public static class ServerOperationExtensions
    {
        public static bool IsCompleteStatus(this ServerOperationStatus status)
        {
            // Done, Completed, CompletedWithError, Cancelled and ServerDownCancelled are final
            // states; any other status means the operation is still in progress.
            return status == ServerOperationStatus.Done || status == ServerOperationStatus.Completed || status == ServerOperationStatus.CompletedWithError
                || status == ServerOperationStatus.Cancelled || status == ServerOperationStatus.ServerDownCancelled;
        }
    }
}
