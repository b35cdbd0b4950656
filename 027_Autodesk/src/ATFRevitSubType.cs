/*
 * Opaque 16-byte native struct; one long field names its first eight bytes.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct ATFRevitSubType
{
    private long nativeData;
}
