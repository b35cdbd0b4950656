/*
 * Opaque native C++ struct sized at 32 bytes by its layout attribute.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 32)]
[NativeCppClass]
internal struct ZoneElementDomainData
{
    private long data;
}
