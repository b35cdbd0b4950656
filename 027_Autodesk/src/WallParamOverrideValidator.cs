/*
 * Opaque native C++ value type kept at 8 bytes by StructLayout Size.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct WallParamOverrideValidator
{
    private long data;
}
