/*
 * Boolean stored as a 64-bit value for native calls: False is 0, True is 1.
 */
namespace Brimeto.Sde
{
    public enum SdeBool : long
    {
        False = 0,
        True = 1
    }
}
