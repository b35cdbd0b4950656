/*
 * Opaque 24-byte native value type; one long field covers eight bytes.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[NativeCppClass]
[UnsafeValueType]
[StructLayout(LayoutKind.Sequential, Size = 24)]
internal struct __std_fs_file_id
{
    private long nativeData;
}
