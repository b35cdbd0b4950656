/*
 * Opaque native struct of 28 bytes that declares a nested ScopeUnion type.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[NativeCppClass]
[UnsafeValueType]
[StructLayout(LayoutKind.Sequential, Size = 28)]
internal struct sockaddr_in6
{
    private int data;

    /// <summary>
    /// Explicit layout with one int at offset 0, so the type is exactly 4 bytes.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 4)]
    [NativeCppClass]
    internal struct ScopeUnion
    {
        [FieldOffset(0)]
        private int data;
    }
}
