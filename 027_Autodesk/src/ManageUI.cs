/*
 * Holds a 16-byte opaque native value behind one private long field.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct ManageUI {
    private long storage;
}
