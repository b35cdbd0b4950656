/*
 * Holds an 8-byte opaque native value; the private int covers only the first four bytes.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct _WTA_OPTIONS {
    private int storage;
}
