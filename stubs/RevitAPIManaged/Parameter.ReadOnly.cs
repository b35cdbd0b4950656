// Stands in for the CAD host's parameter flags (Autodesk.Revit.DB.Parameter): whether it is
// read-only.
namespace Autodesk.Revit.DB
{
    public partial class Parameter
    {
        public bool IsReadOnly { get; internal set; }
    }
}
