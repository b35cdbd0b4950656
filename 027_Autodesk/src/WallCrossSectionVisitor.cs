/*
 * Opaque native C++ value type; StructLayout Size fixes it at 8 bytes.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct WallCrossSectionVisitor
{
    private long data;
}
