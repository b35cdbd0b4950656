/*
 * Picking strategies with fixed native codes, not in declaration order; Highest is 1 and Lowest is
 * 2.
 */
namespace Brimeto.Sde
{
    public enum SdePickerStrategy : long
    {
        Default = 0,
        Lowest = 2,
        Highest = 1,
        Closest = 5,
        HybridDepthBasedSpatialCloser = 6
    }
}
