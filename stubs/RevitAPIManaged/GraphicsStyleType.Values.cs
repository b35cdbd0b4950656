// Stands in for the CAD host's graphics style kind as the DB API names it (Autodesk.Revit.DB.GraphicsStyleType),
// with the values of the older Autodesk.Revit.Elements.GraphicsStyleType.
namespace Autodesk.Revit.DB
{
    public enum GraphicsStyleType
    {
        Cut = 2,
        Projection = 1,
    }
}
