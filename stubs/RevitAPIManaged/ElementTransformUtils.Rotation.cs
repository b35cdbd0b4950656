// Stands in for the CAD host's element transforms (Autodesk.Revit.DB.ElementTransformUtils): rotating an element
// turns its placement about the axis line.
namespace Autodesk.Revit.DB
{
    public static partial class ElementTransformUtils
    {
        public static void RotateElement(Document document, ElementId elementToRotate, Line axis, double angle)
        {
            Element element = document.GetElement(elementToRotate);
            XYZ origin = axis.GetEndPoint(0);
            Transform rotation = Transform.CreateRotation(axis.GetEndPoint(1) - origin, angle);
            if (element.Location is LocationPoint point)
            {
                point.Point = origin + rotation.OfVector(point.Point - origin);
                point.Rotation += angle;
            }
            else if (element.Location is LocationCurve curve)
            {
                Line line = Line.CreateBound(origin + rotation.OfVector(curve.Curve.GetEndPoint(0) - origin), origin + rotation.OfVector(curve.Curve.GetEndPoint(1) - origin));
                curve.Curve = line;
            }
        }
    }
}
