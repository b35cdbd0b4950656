/*
 * Opaque 8-byte native-layout struct in namespace m, with no managed members.
 */
using global::System.Runtime.CompilerServices;
using global::System.Runtime.InteropServices;
using global::System.Runtime.Serialization;

namespace m
{
   [NativeCppClass]
   [global::System.Runtime.InteropServices.StructLayout(LayoutKind.Sequential, Size = 8)]
   internal struct RayIntersectionPickFilter
   {
      /// <summary>
      /// This single long fills the declared Size exactly, so no padding is added.
      /// </summary>
      private long data;
   }
}
