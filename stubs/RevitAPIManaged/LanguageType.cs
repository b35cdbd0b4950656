// Stands in for the CAD host's language enumeration (Autodesk.Revit.ApplicationServices.LanguageType):
// the language the host's user interface runs in.
namespace Autodesk.Revit.ApplicationServices
{
    public enum LanguageType
    {
        English_USA = 0,
        German = 1,
        Spanish = 2,
        French = 3,
        Italian = 4,
        Dutch = 5,
        Chinese_Simplified = 6,
        Chinese_Traditional = 7,
        Japanese = 8,
        Korean = 9,
        Russian = 10,
        Czech = 11,
        Polish = 12,
        Hungarian = 13,
        Brazilian_Portuguese = 14,
        English_GB = 15,
        Unknown = 16,
    }
}
