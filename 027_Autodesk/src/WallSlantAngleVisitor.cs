/*
 * Opaque native C++ struct whose StructLayout Size fixes it at 24 bytes.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 24)]
[NativeCppClass]
internal struct WallSlantAngleVisitor
{
    private long data;
}
