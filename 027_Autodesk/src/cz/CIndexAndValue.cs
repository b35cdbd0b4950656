/*
 * Opaque 16-byte native value type; one long field covers its first eight bytes.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace cz;

[NativeCppClass]
[UnsafeValueType]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct CIndexAndValue
{
    private long nativeData;
}
