// Stands in for the CAD host's location move (Autodesk.Revit.DB.LocationPoint.Move): the point moves by the translation.
namespace Autodesk.Revit.DB
{
    public partial class LocationPoint
    {
        public bool Move(XYZ translation)
        {
            Point = Point + translation;
            return true;
        }
    }
}
