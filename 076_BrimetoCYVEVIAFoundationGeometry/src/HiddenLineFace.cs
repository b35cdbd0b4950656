/*
 * Represents one triangle of a shared view-space point list, stored as three indexes into that
 * list, with its XY bounding box and its Z range computed once in the constructor. The constructor
 * is private, so Create is the only way in. Create rejects triangles whose projection onto the XY
 * plane has almost no area, so every face has a real 2D footprint. Polygon and ProjectionPolygon
 * allocate a new array on each call. The box and Z range drive the quad-tree lookups and the quick
 * depth rejects in HiddenLineFaces and HiddenLineFilter.
 */
using System.Collections.Generic;

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
    public partial class HiddenLineFace
    {
        /// <summary>
        /// Number of vertices per face; other classes also use it as the stride of flat triangle
        /// index lists and as a minimum point count.
        /// </summary>
        public const int PointsCount = 3;
        private readonly D3PointList pointSet;
        private readonly Box box;
        private readonly double minZ;
        private readonly double maxZ;
        /// <summary>
        /// Positions in pointSet.Points; the face reads its vertices through these on every access
        /// rather than holding its own points.
        /// </summary>
        private readonly int[] indexes = new int[PointsCount];

        private HiddenLineFace(D3PointList pointSet, int index1, int index2, int index3)
        {
            this.pointSet = pointSet;
            indexes[0] = index1;
            indexes[1] = index2;
            indexes[2] = index3;
            Point projectionPoint0 = PointAt(0).ToPoint();
            Point projectionPoint1 = PointAt(1).ToPoint();
            Point projectionPoint2 = PointAt(2).ToPoint();
            // The XY bounding box of the projected vertices; HiddenLineFaces uses it as the face's
            // key in the quad tree.
            box = Box.CreateBox(in projectionPoint0, in projectionPoint1, in projectionPoint2);
            double z0 = this.pointSet.Points[index1].Z;
            double z1 = this.pointSet.Points[index2].Z;
            double z2 = this.pointSet.Points[index3].Z;
            // Vertices at Z 1, 4 and 2 give MinZ 1 and MaxZ 4; callers compare these ranges before
            // doing any exact plane test.
            minZ = MathTools.Minimum(z0, z1, z2);
            maxZ = MathTools.Maximum(z0, z1, z2);
        }

        public Box Box
        {
            get { return box; }
        }

        public double MinZ
        {
            get { return minZ; }
        }

        public double MaxZ
        {
            get { return maxZ; }
        }

        public IList<D3Point> Polygon
        {
            get
            {
                IList<D3Point> pointList = pointSet.Points;
                return new D3Point[] 
                               {
                                   pointList[indexes[0]], 
                                   pointList[indexes[1]],
                                   pointList[indexes[2]]
                               };
            }
        }

        public IList<Point> ProjectionPolygon
        {
            get
            {
                IList<D3Point> pointList = pointSet.Points;
                return new Point[] 
                               {
                                   pointList[indexes[0]].ToPoint(),
                                   pointList[indexes[1]].ToPoint(),
                                   pointList[indexes[2]].ToPoint(),
                               };
            }
        }

        public D3PlaneSurface Plane
        {
            get
            {
                D3Point point0 = pointSet.Points[indexes[0]];
                D3Vector normal = Normal;
                return D3PlaneSurface.CreatePlane(in point0, in normal);
            }
        }

        public D3Point PointAt(int index)
        {
            // Index must be 0, 1 or 2; any other value reads past the three-element index array
            // and throws.
            return pointSet.Points[indexes[index]];
        }

        public Point ProjectionPointAt(int index)
        {
            return pointSet.Points[indexes[index]].ToPoint();
        }

        /// <summary>
        /// The unit normal of the triangle, turned towards the viewer (positive Z).
        /// </summary>
        public D3Vector Normal
        {
            get
            {
                D3Point p0 = PointAt(0);
                // Create only admits faces with a non-zero projected area, and the Z component of
                // this cross product is twice that signed area, so the vector being normalized is
                // never zero.
                D3Vector normal = (PointAt(1) - p0).CrossProduct(PointAt(2) - p0).Normalized;
                return normal.Z < 0.0 ? normal.Reversed : normal;
            }
        }

        /// <summary>
        /// The face of a triangle of the point set; null if the triangle has no area in the view plane.
        /// </summary>
        public static HiddenLineFace Create(D3PointList pointSet, int index1, int index2, int index3)
        {
            if (pointSet == null)
            {
                throw new System.ArgumentNullException(nameof(pointSet), "point set must not be null");
            }
            IList<D3Point> points = pointSet.Points;
            // Abs accepts a triangle whatever the sign of the returned area, so both vertex orders
            // are treated alike.
            double projectedArea = PolygonTools.TriangleArea(points[index1].ToPoint(), points[index2].ToPoint(), points[index3].ToPoint());
            // The tolerance is SpaceEpsilon squared because an area has units of length squared.
            if (System.Math.Abs(projectedArea) < Epsilon.SpaceEpsilon * Epsilon.SpaceEpsilon)
            {
                return null;
            }
            return new HiddenLineFace(pointSet, index1, index2, index3);
        }
    }
}
