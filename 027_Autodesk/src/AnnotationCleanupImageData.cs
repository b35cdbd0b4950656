/*
 * Opaque 104-byte native C++ struct, marked UnsafeValueType, holding one long.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

[StructLayout(LayoutKind.Sequential, Size = 104)]
[NativeCppClass]
[UnsafeValueType]
internal struct AnnotationCleanupImageData
{
	private long data;
}
