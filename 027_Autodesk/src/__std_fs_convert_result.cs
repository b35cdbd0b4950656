/*
 * Opaque native result struct; StructLayout Size sets it to 8 bytes.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct __std_fs_convert_result
{
    private int data;
}
