// Stands in for the CAD host's curves as the cable-tray suite uses them (Autodesk.Revit.DB.Curve,
// Line, Location): a curve is the straight piece between its two end points, bound or unbound;
// moving or turning an element's location is the host's native work.
using System;

namespace Autodesk.Revit.DB
{
    public partial class Curve
    {
        public bool IsBound { get; private set; } = true;

        public double Length => GetEndPoint(0).DistanceTo(GetEndPoint(1));

        public void MakeUnbound() => IsBound = false;

        public Curve Clone()
        {
            var clone = (Curve)MemberwiseClone();
            clone.m_endPoints = (XYZ[])m_endPoints.Clone();
            return clone;
        }

        /// <summary> The nearest point of the line (of the segment when bound) to the point, and its distance. </summary>
        public IntersectionResult Project(XYZ point)
        {
            var start = GetEndPoint(0);
            var direction = GetEndPoint(1) - start;
            var parameter = direction.DotProduct(point - start) / direction.DotProduct(direction);
            if (IsBound)
                parameter = Math.Max(0, Math.Min(1, parameter));
            var nearest = start + direction * parameter;
            return new IntersectionResult { XYZPoint = nearest, Distance = nearest.DistanceTo(point), Parameter = parameter };
        }
    }

    public partial class Line
    {
        public XYZ Direction => (GetEndPoint(1) - GetEndPoint(0)).Normalize();
    }

    public partial class IntersectionResult
    {
        public XYZ XYZPoint { get; internal set; }

        public double Distance { get; internal set; }

        public double Parameter { get; internal set; }
    }

    public static partial class ElementTransformUtils
    {
        public static void MoveElements(Document document, System.Collections.Generic.ICollection<ElementId> elementsToMove, XYZ translation)
            => throw new NotSupportedException("Elements are moved by the host's native document.");
    }
}
