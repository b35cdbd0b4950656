/*
 * Opaque native struct of 24 bytes that declares a nested Buffer type of 16 bytes.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 24)]
[NativeCppClass]
internal struct __std_fs_reparse_data_buffer
{
    private int data;

    /// <summary>
    /// Nested type with explicit layout: one int at offset 0, and Size pads it to 16 bytes.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 16)]
    [UnsafeValueType]
    [NativeCppClass]
    internal struct Buffer
    {
        [FieldOffset(0)]
        private int data;
    }
}
