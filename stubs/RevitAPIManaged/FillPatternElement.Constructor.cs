// Stands in for the CAD host's fill pattern element (Autodesk.Revit.DB.FillPatternElement): an
// element of the document.
namespace Autodesk.Revit.DB
{
    public partial class FillPatternElement : Element
    {
        internal FillPatternElement() : base((object)null)
        {
        }
    }
}
