/*
 * Opaque native struct; its StructLayout Size sets it to 32 bytes.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

[NativeCppClass]
[UnsafeValueType]
[StructLayout(LayoutKind.Sequential, Size = 32)]
internal struct _DEVPROPCOMPKEY
{
    private long data;
}
