/*
 * Callback verdict as 64-bit codes: Continue is -1 and Stop is -2.
 */
using System.Runtime.CompilerServices;

namespace Brimeto.Sde
{
    public enum SdeCallbackResult : long
    {
        Continue = -1,
        Stop = -2
    }
}
