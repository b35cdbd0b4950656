/*
 * A 16-byte sequential native value type; one 8-byte field is declared, and the layout size
 * reserves the rest.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace bj
{
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    [UnsafeValueType]
    internal struct CIndexAndValue
    {
        private long m_u;
    }
}
