// Stands in for the CAD host's reference level of a tray or conduit (Autodesk.Revit.DB.Electrical.
// CableTrayConduitBase).
namespace Autodesk.Revit.DB.Electrical
{
    public partial class CableTrayConduitBase
    {
        public Level ReferenceLevel { get; internal set; }
    }
}
