/*
 * Opaque native struct whose StructLayout Size fixes it at 32 bytes.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 32)]
[NativeCppClass]
internal struct tagBUTTON_SPLITINFO
{
    private long data;
}
