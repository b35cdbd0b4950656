/*
 * Opaque 8-byte native struct, exactly filled by its single long field.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace q;

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct RayIntersectionPickFilter
{
    private long nativeData;
}
