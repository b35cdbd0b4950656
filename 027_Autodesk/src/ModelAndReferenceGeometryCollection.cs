/*
 * Opaque 56-byte native struct whose one long field spans only eight bytes.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 56)]
internal struct ModelAndReferenceGeometryCollection
{
    private long nativeData;
}
