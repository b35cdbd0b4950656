/*
 * Opaque native struct whose StructLayout Size fixes it at 156 bytes.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 156)]
[UnsafeValueType]
internal struct _OSVERSIONINFOEXA
{
    private int data;
}
