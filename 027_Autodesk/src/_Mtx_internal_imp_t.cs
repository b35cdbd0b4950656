/*
 * Opaque native C++ struct of 80 bytes; its nested Storage is smaller, at 64 bytes.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 80)]
[NativeCppClass]
internal struct _Mtx_internal_imp_t
{
    private long data;

    /// <summary>
    /// Explicit layout with one field at offset 0, and Size pads it to 64 bytes.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 64)]
    [UnsafeValueType]
    [NativeCppClass]
    internal struct Storage
    {
        [FieldOffset(0)]
        private long data;
    }
}
