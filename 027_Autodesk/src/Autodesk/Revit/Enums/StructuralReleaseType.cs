/*
 * Names a structural release: fixed, pinned, bending moment or user defined.
 */
namespace Autodesk.Revit.Enums
{
    // C# Current : STRUCTURAL_RELEASE_TYPE
    public enum StructuralReleaseType
    {
        kFixed,
        kPinned,
        kBendingMoment,
        kUserDefined
    }
}
