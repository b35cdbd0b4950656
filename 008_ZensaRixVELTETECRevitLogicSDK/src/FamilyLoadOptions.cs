using Autodesk.Revit;
using Autodesk.Revit.DB;

namespace ZensaRix.VELTETEC.Revit.Logic.SDK
{
    /// <summary>
    /// Answers the host when a loaded family is already in the project: the loaded one replaces it,
    /// parameter values included, and a shared family comes from the loaded file.
    /// </summary>
    public class FamilyLoadOptions : IFamilyLoadOptions
    {
        public bool OnFamilyFound(bool familyInUse, ref bool overwriteParameterValues)
        {
            overwriteParameterValues = true;
            return true;
        }

        public bool OnSharedFamilyFound(Family sharedFamily, bool familyInUse, ref FamilySource source, ref bool overwriteParameterValues)
        {
            source = FamilySource.Family;
            overwriteParameterValues = true;
            return true;
        }
    }
}
