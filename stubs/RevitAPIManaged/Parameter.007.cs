// Stands in for the CAD host's parameter flags (Autodesk.Revit.DB.Parameter): whether it is
// read-only, and the guid of a shared parameter.
namespace Autodesk.Revit.DB
{
    public partial class Parameter
    {
        public bool IsReadOnly { get; internal set; }

        public System.Guid GUID { get; internal set; }
    }
}
