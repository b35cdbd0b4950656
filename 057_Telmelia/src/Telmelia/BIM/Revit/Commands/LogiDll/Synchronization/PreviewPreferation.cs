/*
 * Names the two sources a preview can be preferred from.
 */
namespace Telmelia.BIM.Revit.Commands.LogiDll.Synchronization
{
    public enum PreviewPreferation
    {
        Revit,
        LogiKal
    }
}
