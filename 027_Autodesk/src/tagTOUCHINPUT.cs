/*
 * Holds a 48-byte opaque native value behind a single private long field.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 48)]
[NativeCppClass]
internal struct tagTOUCHINPUT {
    private long storage;
}
