/*
 * Declares opaque 8-byte value types with sequential layout for three native standard-library
 * error category classes; managed code sees only their size, not their members.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace std
{
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct _Generic_error_category
    {
        private long mData;
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct _Iostream_error_category
    {
        private long mData;
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct _System_error_category
    {
        private long mData;
    }
}
