/*
 * Declares a 96-byte value type whose size StructLayout fixes around one long.
 */
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 96)]
internal struct BeamElementCreator
{
    private long nativeData;
};
