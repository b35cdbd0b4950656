/*
 * Reserves an opaque 16-byte block whose sequential layout matches a native C++ type.
 */
using global::System.Runtime.CompilerServices;
using global::System.Runtime.InteropServices;
using global::System.Runtime.Serialization;

[NativeCppClass]
[global::System.Runtime.InteropServices.StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct CurveContinuityInfo
{
   /// <summary>
   /// Only eight bytes are declared here; the Size argument pads the rest.
   /// </summary>
   private long data;
}
