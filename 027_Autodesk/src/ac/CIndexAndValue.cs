/*
 * Opaque 16-byte native-layout struct in namespace ac that no managed code here reads or writes.
 */
using global::System.Runtime.CompilerServices;
using global::System.Runtime.InteropServices;
using global::System.Runtime.Serialization;

namespace ac
{
   /// <summary>
   /// UnsafeValueType flags the struct for the runtime's buffer-overrun protection.
   /// </summary>
   [global::System.Runtime.CompilerServices.NativeCppClass]
   [global::System.Runtime.InteropServices.StructLayout(LayoutKind.Sequential, Size = 16)]
   [UnsafeValueType]
   internal struct CIndexAndValue
   {
      private long data;
   }
}
