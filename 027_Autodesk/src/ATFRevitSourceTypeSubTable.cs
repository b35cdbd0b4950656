/*
 * Opaque 64-byte native struct exposing only one eight-byte long field.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 64)]
internal struct ATFRevitSourceTypeSubTable
{
    private long nativeData;
}
