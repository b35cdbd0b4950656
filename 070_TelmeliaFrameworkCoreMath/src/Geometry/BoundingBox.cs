/*
 * An oriented box stored as an open pivot (a corner location plus three edge vectors) in the local
 * frame of a normal pivot. The constructor maps a world-space description into that frame, and the
 * other members work on those local values. AsPointArray yields the eight corners, Min and Max
 * reduce them per axis, and MergeExtents brings another box's corners into this frame to build the
 * enclosing box. Transform rebuilds both parts from a matrix.
 */
using System;
using System.Linq;
using Telmelia.Framework.Core.Math.FloatingPointTools;
using Telmelia.Framework.Core.Math.Tensors;

namespace Telmelia.Framework.Core.Math.Geometry
{
    public class BoundingBox : IEquatable<BoundingBox>, ITransformable<BoundingBox>
    {
        /// <summary>
        /// Holds the box in CoordinateSystem's local frame, not in the frame the caller passed in.
        /// </summary>
        public IPivotOpen Description { get; private set; }
        public IPivotNormal CoordinateSystem { get; private set; }

        /// <summary>
        /// Both arguments are required; a null throws ArgumentNullException naming that parameter.
        /// </summary>
        public BoundingBox(IPivotOpen descr, IPivotNormal coordinateSystem)
        {
            if (descr == null)
            {
                throw new ArgumentNullException("descr");
            }
            if (coordinateSystem == null)
            {
                throw new ArgumentNullException("coordinateSystem");
            }

            Matrix3D mat = coordinateSystem.GetMappingTo();
            Description = descr.Transform(mat);
            CoordinateSystem = coordinateSystem;
        }

        /// <summary>
        /// Returns the corners in local coordinates. The first four span Normal and Orientation
        /// from Location, and the last four repeat them shifted by Tangent. With edges Tangent
        /// (2,0,0), Orientation (0,3,0) and Normal (0,0,4) from the origin, index 6 is (2,3,4).
        /// </summary>
        public Point3D[] AsPointArray()
        {
            return new[]
                {
                    Description.Location,
                    Description.Location + Description.Normal,
                    Description.Location + Description.Orientation + Description.Normal,
                    Description.Location + Description.Orientation,
                    Description.Location + Description.Tangent,
                    Description.Location + Description.Normal + Description.Tangent,
                    Description.Location + Description.Orientation + Description.Normal + Description.Tangent,
                    Description.Location + Description.Orientation + Description.Tangent,                    
                };
        }

        public BoundingBox MergeExtents(BoundingBox other)
        {
            // A null other leaves the box unchanged and returns this same instance.
            if (other == null)
            {
                return this;
            }

            Point3D[] ownArr = AsPointArray();
            // Each corner of other goes from its own frame to world through its GetMappingFrom,
            // then into this box's frame through GetMappingTo.
            Point3D[] otherArr = other.AsPointArray().Select(pt => CoordinateSystem.GetMappingTo() * (other.CoordinateSystem.GetMappingFrom() * pt)).ToArray();

            // Seeding the bounds with the first own corner keeps them on real data, and the loops
            // then widen them. The strict GreaterThan and LessThan replace a bound only when a
            // coordinate lies beyond it.
            Point3D a = ownArr.First();
            double minx = a.X;
            double maxx = a.X;
            double miny = a.Y;
            double maxy = a.Y;
            double minz = a.Z;
            double maxz = a.Z;

            foreach (Point3D pt in ownArr)
            {
                if (minx.GreaterThan(pt.X))
                {
                    minx = pt.X;
                }
                if (miny.GreaterThan(pt.Y))
                {
                    miny = pt.Y;
                }
                if (minz.GreaterThan(pt.Z))
                {
                    minz = pt.Z;
                }
                if (maxx.LessThan(pt.X))
                {
                    maxx = pt.X;
                }
                if (maxy.LessThan(pt.Y))
                {
                    maxy = pt.Y;
                }
                if (maxz.LessThan(pt.Z))
                {
                    maxz = pt.Z;
                }
            }

            // The same reduction runs over the mapped corners of other, so the result covers all
            // sixteen points.
            foreach (Point3D pt in otherArr)
            {
                if (minx.GreaterThan(pt.X))
                {
                    minx = pt.X;
                }
                if (miny.GreaterThan(pt.Y))
                {
                    miny = pt.Y;
                }
                if (minz.GreaterThan(pt.Z))
                {
                    minz = pt.Z;
                }
                if (maxx.LessThan(pt.X))
                {
                    maxx = pt.X;
                }
                if (maxy.LessThan(pt.Y))
                {
                    maxy = pt.Y;
                }
                if (maxz.LessThan(pt.Z))
                {
                    maxz = pt.Z;
                }
            }

            // Corners are local (the other box's brought into this system), and the constructor
            // maps from world to local, so the minimum corner goes back to world first. Extent Z
            // goes on Normal, X on Tangent and Y on Orientation.
            return new BoundingBox(new Pivot3DOpen(CoordinateSystem.GetMappingFrom() * new Point3D(minx, miny, minz), CoordinateSystem.Normal * (maxz - minz), CoordinateSystem.Tangent * (maxx - minx), CoordinateSystem.Orientation * (maxy - miny)), CoordinateSystem);
        }

        /// <summary>
        /// Projects the normalized vector onto the three edge vectors of the description and
        /// returns the length of those three scalar products. With edges (2,0,0), (0,3,0) and
        /// (0,0,4) and the vector (5,0,0), the result is 2.
        /// </summary>
        public double Size(Vector3D vector)
        {
            Vector3D v = vector.Normalized;
            Vector3D translatedVector = new Vector3D(v.GetScalarProduct(Description.Tangent), v.GetScalarProduct(Description.Orientation), v.GetScalarProduct(Description.Normal));
            return translatedVector.Length;
        }

        /// <summary>
        /// Takes the per-axis minimum over the eight local corners, starting from Location, which
        /// is itself a corner. The result is in the local frame and need not be a corner when the
        /// edges are tilted.
        /// </summary>
        public Point3D Min
        {
            get
            {
                Point3D ret = Description.Location;
                foreach (Point3D pt in AsPointArray())
                {
                    if (pt.X.LessThan(ret.X))
                    {
                        ret.X = pt.X;
                    }
                    if (pt.Y.LessThan(ret.Y))
                    {
                        ret.Y = pt.Y;
                    }
                    if (pt.Z.LessThan(ret.Z))
                    {
                        ret.Z = pt.Z;
                    }
                }
                return ret;
            }
        }

        /// <summary>
        /// Mirrors Min, taking the per-axis maximum instead.
        /// </summary>
        public Point3D Max
        {
            get
            {
                Point3D ret = Description.Location;
                foreach (Point3D pt in AsPointArray())
                {
                    if (pt.X.GreaterThan(ret.X))
                    {
                        ret.X = pt.X;
                    }
                    if (pt.Y.GreaterThan(ret.Y))
                    {
                        ret.Y = pt.Y;
                    }
                    if (pt.Z.GreaterThan(ret.Z))
                    {
                        ret.Z = pt.Z;
                    }
                }
                return ret;
            }
        }

        /// <summary>
        /// Two boxes are equal when both the local description and the coordinate system compare
        /// equal; a null argument gives false.
        /// </summary>
        public bool Equals(BoundingBox other)
        {
            if (ReferenceEquals(null, other))
            {
                return false;
            }
            bool ret = Description.Equals(other.Description);
            ret &= CoordinateSystem.Equals(other.CoordinateSystem);
            return ret;
        }

        /// <summary>
        /// Transforms both parts (the description taken back to world first), and the constructor
        /// then re-maps the description against the transformed system.
        /// </summary>
        public BoundingBox Transform(Matrix3D matrix)
        {
            return new BoundingBox(Description.Transform(matrix * CoordinateSystem.GetMappingFrom()), CoordinateSystem.Transform(matrix));
        }
    }
}
