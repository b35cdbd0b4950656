/*
 * Declares a 72-byte value type whose layout holds one private long.
 */
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 72)]
internal struct CopyElementsInPlaceOptions
{
    private long nativeData;
};
