/*
 * Declares an 8-byte value type exactly filled by its private long.
 */
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct CoincidentRiserLess
{
    private long nativeData;
};
