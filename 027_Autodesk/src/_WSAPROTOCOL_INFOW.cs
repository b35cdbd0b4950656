/*
 * Opaque native struct with an int field; StructLayout Size makes it 628 bytes.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

[UnsafeValueType]
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 628)]
internal struct _WSAPROTOCOL_INFOW
{
    private int data;
}
