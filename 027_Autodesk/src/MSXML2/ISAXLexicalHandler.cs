/*
 * Opaque 8-byte value type marked as a native C++ class, with no public members.
 */
using System.Runtime.InteropServices ;
using System.Runtime.CompilerServices ;
using Microsoft.VisualC ;

namespace MSXML2
{
    ///<summary>
    /// internal use only
    ///</summary>
    [StructLayout(LayoutKind.Sequential, Size=8)]
    [Microsoft.VisualC.MiscellaneousBits(65)]
    [Microsoft.VisualC.DebugInfoInPDB]
    [NativeCppClass]
    unsafe internal struct ISAXLexicalHandler
    {
        /// <summary>
        /// As the only field, this 64-bit value is the struct's whole layout.
        /// </summary>
        private long m_nativeData;
    }
}
