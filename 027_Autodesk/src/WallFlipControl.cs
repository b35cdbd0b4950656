/*
 * Opaque native C++ struct; its declared Size makes it 232 bytes.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 232)]
[NativeCppClass]
internal struct WallFlipControl
{
    private long data;
}
