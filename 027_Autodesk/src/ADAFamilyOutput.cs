/*
 * Declares a 20-byte value type whose only field is a private int.
 */
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 20)]
internal struct ADAFamilyOutput
{
    private int nativeData;
};
