/*
 * Opaque 248-byte native struct; a single long field names eight bytes.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 248)]
internal struct RbsConductorSizesElem
{
    private long nativeData;
}
