/*
 * Opaque native struct; its declared layout Size is 16 bytes.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct tagNC_ADDRESS
{
    private long data;
}
