/*
 * An immutable plane built from a point and two spanning vectors, compared by unit normal and
 * point.
 */
using Telmelia.Framework.Core.Math.Tensors;

namespace Telmelia.Framework.Core.Math.Geometry
{
    public class PlaneReadonly
    {
        public PlaneReadonly(Point3D point, Vector3D v1, Vector3D v2)
        {
            Point = point;
            V1 = v1;
            V2 = v2;
        }

        public Point3D Point
        {
            get;
            private set;
        }

        public Vector3D V1
        {
            get;
            private set;
        }

        public Vector3D V2
        {
            get;
            private set;
        }

        /// <summary>
        /// Computed as the normalized V1 × V2 and used only by Equals; swapping V1 and V2 flips its
        /// sign.
        /// </summary>
        private Vector3D Normal
        {
            get
            {
                return (V1.GetCrossProduct(V2)).Normalized;
            }
        }

        /// <summary>
        /// Two planes are equal only with the same normal and an equal Point. The same plane
        /// through another point, or with V1 and V2 swapped, is not equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            PlaneReadonly pr = obj as PlaneReadonly;
            if (pr == null)
            {
                return false;
            }
            return Normal == pr.Normal && Point == pr.Point;
        }
    }
}
