/*
 * Opaque native C++ struct sized at 72 bytes, with a nested Storage type of the same size.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 72)]
[NativeCppClass]
internal struct _Cnd_internal_imp_t
{
    private long data;

    /// <summary>
    /// Explicit layout with its only field at offset 0; Size pads it to 72 bytes.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 72)]
    [UnsafeValueType]
    [NativeCppClass]
    internal struct Storage
    {
        [FieldOffset(0)]
        private long data;
    }
}
