/*
 * Declares an 88-byte internal value type around one private long field.
 */
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 88)]
internal struct BasicWallTypeElementCreator
{
    private long nativeData;
};
