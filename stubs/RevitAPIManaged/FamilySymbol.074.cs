// Stands in for the CAD host's activation of a family symbol (Autodesk.Revit.DB.FamilySymbol):
// a symbol must be active before instances of it are placed.
namespace Autodesk.Revit.DB
{
    public partial class FamilySymbol
    {
        public bool IsActive { get; private set; }

        public void Activate()
        {
            IsActive = true;
        }
    }
}
