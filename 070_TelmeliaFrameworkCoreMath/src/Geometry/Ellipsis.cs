/*
 * Plain data holder for an ellipse given by two burn points, a burn-point radius and a plane
 * normal. The constructor only assigns the values, and every property stays settable afterwards.
 */
using Telmelia.Framework.Core.Math.Tensors;

namespace Telmelia.Framework.Core.Math.Geometry
{
    public class Ellipsis
    {
        public Point3D BurnPointA { get; set; }
        public Point3D BurnPointB { get; set; }
        public double BurnPointRadius { get; set; }
        public Vector3D Normal { get; set; }

        public Ellipsis(Point3D burnPointA, Point3D burnPointB, double burnPointRadius, Vector3D normal)
        {
            BurnPointA = burnPointA;
            BurnPointB = burnPointB;
            BurnPointRadius = burnPointRadius;
            Normal = normal;
        }
    }
}
