/*
 * LAS format versions, each valued as its number without the dot: 12 and 14.
 */
namespace Brimeto.Sde
{
    public enum SdeLasVersion : long
    {
        LasVersion12 = 12,
        LasVersion14 = 14
    }
}
