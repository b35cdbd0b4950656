// Stands in for the CAD host's level height (Autodesk.Revit.DB.Level), in internal feet.
namespace Autodesk.Revit.DB
{
    public partial class Level
    {
        public double Elevation { get; internal set; }
    }
}
