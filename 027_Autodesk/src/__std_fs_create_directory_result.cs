/*
 * Opaque native result struct whose declared layout Size is 8 bytes.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct __std_fs_create_directory_result
{
    private int data;
}
