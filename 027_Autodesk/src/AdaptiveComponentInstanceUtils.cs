/*
 * Declares a public 16-byte value type whose only named field is a long.
 */
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct AdaptiveComponentInstanceUtils
{
    private long nativeData;
};
