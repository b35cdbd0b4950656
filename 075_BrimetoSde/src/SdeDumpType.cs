/*
 * Selects what a dump covers: everything, or only the loading state.
 */
namespace Brimeto.Sde
{
    public enum SdeDumpType : long
    {
        All = 0,
        DumpLoadingState = 1
    }
}
