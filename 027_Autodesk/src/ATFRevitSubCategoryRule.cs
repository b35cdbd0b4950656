/*
 * Opaque 24-byte native struct; only eight bytes are covered by a field.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 24)]
internal struct ATFRevitSubCategoryRule
{
    private long nativeData;
}
