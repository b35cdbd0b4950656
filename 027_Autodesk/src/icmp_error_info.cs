/*
 * Opaque native struct with an int field; StructLayout Size makes it 36 bytes.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 36)]
[NativeCppClass]
[UnsafeValueType]
internal struct icmp_error_info
{
    private int data;
}
