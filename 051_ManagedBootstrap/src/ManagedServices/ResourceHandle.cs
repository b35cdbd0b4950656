using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ManagedServices
{
    /// <summary>
    /// POD structure that provides an isomorphic representation of a native resource handle.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct ResourceHandle
    {
        private long mData;
    }
}
