/*
 * Opaque native C++ struct sized at 288 bytes by its StructLayout attribute.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 288)]
[UnsafeValueType]
[NativeCppClass]
internal struct WallLayerCrossSectionMap
{
    private long data;
}
