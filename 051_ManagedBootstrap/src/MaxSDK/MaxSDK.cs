/*
 * Declares two opaque 16-byte value types with sequential layout for native exception classes;
 * managed code sees only their size.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace MaxSDK
{
}
namespace MaxSDK.Util
{
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct OutOfRangeException
    {
        private long mData;
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct TabOutOfRangeException
    {
        private long mData;
    }
}
