/*
 * Opaque native struct with an int field; StructLayout Size makes it 592 bytes.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[UnsafeValueType]
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 592)]
internal struct __std_fs_find_data
{
    private int data;
}
