using Ascon.Pilot.BimConverters.Core;

namespace PilotFilesListener.Operations
{
    /// <summary>
    /// Processes a file object again, as if its change had just arrived; clients reach it as the
    /// file-operation command handler.
    /// </summary>
    interface IRepeatProcessingService : IFileOperationManager
    {
    }
}
