/*
 * Opaque 32-byte value type laid out for a native C++ class, with no managed members.
 */
using global::System.Runtime.CompilerServices;
using global::System.Runtime.InteropServices;
using global::System.Runtime.Serialization;

[NativeCppClass]
[global::System.Runtime.InteropServices.StructLayout(LayoutKind.Sequential, Size = 32)]
internal struct TagFormulaEvaluateHelper
{
   private long data;
}
