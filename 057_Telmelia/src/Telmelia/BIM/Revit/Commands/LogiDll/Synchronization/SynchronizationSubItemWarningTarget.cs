/*
 * Marks which part of a sub-item a sub-item warning points at.
 */
namespace Telmelia.BIM.Revit.Commands.LogiDll.Synchronization
{
    public enum SynchronizationSubItemWarningTarget
    {
        RevitInstance,
        ApiInstance,
        Actions
    }
}
