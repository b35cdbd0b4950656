/*
 * Reserves 112 bytes of opaque native layout; the managed field covers only the first eight.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 112)]
[NativeCppClass]
[UnsafeValueType]
internal struct EngineeringGeolocationData {
    private long storage;
}
