/*
 * This warning is not tied to any item and only passes its message and critical flag to
 * SynchronizationWarning.
 */
namespace Telmelia.BIM.Revit.Commands.LogiDll.Synchronization
{
    public sealed class SynchronizationGeneralWarning : SynchronizationWarning
    {
        public SynchronizationGeneralWarning(string messsage, bool critical)
            : base(messsage, critical)
        {
        }
    }
}
