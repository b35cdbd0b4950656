/*
 * Opaque 168-byte native value type; its single long field covers only the first eight bytes.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[NativeCppClass]
[UnsafeValueType]
[StructLayout(LayoutKind.Sequential, Size = 168)]
internal struct ATFImportOptionsWithLogging
{
    private long nativeData;
}
