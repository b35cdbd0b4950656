/*
 * Mirrors a 128-byte native C++ struct as opaque memory; Destroy passes an instance pointer to
 * native teardown.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 128)]
internal struct ElectricalPerPhaseData
{
    private long m_data;
    [SpecialName]
    public unsafe static void Destroy(ElectricalPerPhaseData* instance)
    {
        Module1.ceur(instance);
    }
}
