/*
 * Opaque 40-byte native struct whose one long field spans only eight bytes.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 40)]
internal struct ATFRevitCategoryRule
{
    private long nativeData;
}
