/*
 * Opaque native struct; StructLayout Size sets its footprint to 128 bytes.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 128)]
[UnsafeValueType]
internal struct sockaddr_storage
{
    private long data;
}
