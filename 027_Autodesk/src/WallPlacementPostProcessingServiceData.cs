/*
 * Opaque native C++ struct; its declared layout Size is 48 bytes.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 48)]
[NativeCppClass]
internal struct WallPlacementPostProcessingServiceData
{
    private long data;
}
