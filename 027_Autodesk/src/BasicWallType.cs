/*
 * Declares a 256-byte value type marked UnsafeValueType, holding one private long.
 */
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 256)]
[System.Runtime.CompilerServices.UnsafeValueType]
internal struct BasicWallType
{
    private long nativeData;
};
