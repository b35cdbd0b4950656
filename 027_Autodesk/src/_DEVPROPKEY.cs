/*
 * Opaque 20-byte native struct whose single private field is an int, not a long.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

[UnsafeValueType]
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 20)]
internal struct _DEVPROPKEY
{
    private int data;
}
