/*
 * Declares two opaque 16-byte native value types in the std namespace, each with only a private
 * long field and no members.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace std
{
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct messages_base
    {
        private long storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct time_base
    {
        private long storage;
    }
}
