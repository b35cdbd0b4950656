/*
 * Declares a 40-byte value type whose layout names only one private long.
 */
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 40)]
internal struct ADAFamilyCreationParameters
{
    private long nativeData;
};
