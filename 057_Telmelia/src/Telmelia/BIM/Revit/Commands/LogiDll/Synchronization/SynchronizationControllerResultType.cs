/*
 * The outcome of a synchronization controller run: failed, cancelled or succeeded.
 */
namespace Telmelia.BIM.Revit.Commands.LogiDll.Synchronization
{
    public enum SynchronizationControllerResultType
    {
        Failed,
        Cancelled,
        Succeeded
    }
}
