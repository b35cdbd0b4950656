// Stands in for the CAD host's curves as the cable-tray suite uses them (Autodesk.Revit.DB.Curve,
// Line, LocationCurve, Location): a curve is the straight piece between two end points, bound or
// unbound; moving or turning an element's location is the host's native work.
using System;

namespace Autodesk.Revit.DB
{
    public partial class Curve
    {
        internal XYZ Start { get; set; }

        internal XYZ End { get; set; }

        public bool IsBound { get; private set; } = true;

        public double Length => Start.DistanceTo(End);

        public XYZ GetEndPoint(int index) => index == 0 ? Start : index == 1 ? End : throw new ArgumentOutOfRangeException(nameof(index));

        public void MakeUnbound() => IsBound = false;

        public Curve Clone()
        {
            var clone = (Curve)MemberwiseClone();
            return clone;
        }

        /// <summary> The nearest point of the line (of the segment when bound) to the point, and its distance. </summary>
        public IntersectionResult Project(XYZ point)
        {
            var direction = End - Start;
            var parameter = direction.DotProduct(point - Start) / direction.DotProduct(direction);
            if (IsBound)
                parameter = Math.Max(0, Math.Min(1, parameter));
            var nearest = Start + direction * parameter;
            return new IntersectionResult { XYZPoint = nearest, Distance = nearest.DistanceTo(point), Parameter = parameter };
        }
    }

    public partial class Line
    {
        public XYZ Direction => (End - Start).Normalize();
    }

    public partial class IntersectionResult
    {
        public XYZ XYZPoint { get; internal set; }

        public double Distance { get; internal set; }

        public double Parameter { get; internal set; }
    }

    public partial class LocationCurve
    {
        public Curve Curve { get; set; }
    }

    public partial class Location
    {
        public bool Rotate(Line axis, double angle) => throw new NotSupportedException("Elements are turned by the host's native document.");
    }

    public static class ElementTransformUtils
    {
        public static void MoveElements(Document document, System.Collections.Generic.ICollection<ElementId> elementsToMove, XYZ translation)
            => throw new NotSupportedException("Elements are moved by the host's native document.");
    }
}
