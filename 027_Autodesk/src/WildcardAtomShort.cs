/*
 * Opaque native C++ struct; StructLayout Size makes it 16 bytes.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct WildcardAtomShort
{
    private long data;
}
