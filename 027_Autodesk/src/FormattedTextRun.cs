/*
 * Opaque 32-byte block for a native C++ type, separate from the Autodesk.Revit.DB class.
 */
using global::System.Runtime.CompilerServices;
using global::System.Runtime.InteropServices;

[NativeCppClass]
[global::System.Runtime.InteropServices.StructLayout(LayoutKind.Sequential, Size = 32)]
internal struct FormattedTextRun
{
   private long data;
}
