/*
 * Opaque native C++ struct sized at 72 bytes by its layout attribute.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

[StructLayout(LayoutKind.Sequential, Size = 72)]
[NativeCppClass]
internal struct accessedBy_getDarkSiteSettingsSingleton
{
    private long data;
}
