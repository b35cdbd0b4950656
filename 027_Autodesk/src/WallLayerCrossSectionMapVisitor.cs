/*
 * Opaque native C++ struct; StructLayout Size sets its footprint to 24 bytes.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 24)]
[NativeCppClass]
internal struct WallLayerCrossSectionMapVisitor
{
    private long data;
}
