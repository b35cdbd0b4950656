using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace b
{
    /// <summary>
    /// POD structure that provides limited isomorphic mapping to native inner structure.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct LanguageSupport
    {
        private long mData;
    }
}
