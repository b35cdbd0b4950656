/*
 * Declares a 64-byte value type; its layout names only one long.
 */
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 64)]
internal struct BaseRailingBaseGStep
{
    private long nativeData;
};
