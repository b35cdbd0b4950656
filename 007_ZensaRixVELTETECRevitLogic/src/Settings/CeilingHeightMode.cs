/*
 * Two ceiling height modes: Default is 0 and Calculated is 1.
 */
namespace ZensaRix.VELTETEC.Revit.Logic.Settings
{
    public enum CeilingHeightMode
    {
        Default,
        Calculated
    }
}
