/*
 * A 168-byte sequential native value type whose size comes from its layout attribute, not its
 * single field.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 168)]
[UnsafeValueType]
[NativeCppClass]
internal struct ATFIFCImportOptions
{
    private long data;
}
