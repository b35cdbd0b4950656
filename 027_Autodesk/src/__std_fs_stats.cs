/*
 * Opaque native struct; StructLayout Size fixes it at 32 bytes.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

[StructLayout(LayoutKind.Sequential, Size = 32)]
[NativeCppClass]
[UnsafeValueType]
internal struct __std_fs_stats
{
    private long data;
}
