/*
 * Declares a public 48-byte value type, marked UnsafeValueType, with one private long.
 */
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 48)]
[System.Runtime.CompilerServices.UnsafeValueType]
public struct CanExportExtrusionInfo
{
    private long nativeData;
};
