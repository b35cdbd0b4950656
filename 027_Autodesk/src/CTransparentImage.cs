/*
 * Declares a 248-byte internal value type with a single private long.
 */
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 248)]
internal struct CTransparentImage
{
    private long nativeData;
};
