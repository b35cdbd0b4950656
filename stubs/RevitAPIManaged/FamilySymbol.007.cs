// Stands in for the CAD host's family of a type and its name (Autodesk.Revit.DB.FamilySymbol).
namespace Autodesk.Revit.DB
{
    public partial class FamilySymbol
    {
        public Family Family { get; internal set; }

        public string FamilyName => Family?.Name;
    }
}
