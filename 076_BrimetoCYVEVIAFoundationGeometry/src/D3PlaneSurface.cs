using System;
using Tuple = System.Tuple<Brimeto.CYVEVIA.Foundation.Geometry.D3Point, Brimeto.CYVEVIA.Foundation.Geometry.D3Vector>;

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
    /// <summary>
    /// D3PlaneSurface ist die grundlegendste Oberflächenklasse, die eine unendliche Ebene im 3D-Raum repräsentiert.
    /// Sie definiert eine ebene Fläche durch einen Punkt auf der Ebene und einen Normalenvektor, der rechtwinklig zur Ebene steht.
    /// D3PlaneSurface ist unveränderlich und typgleich, was effiziente Verwendung in räumlichen Berechnungen ermöglicht.
    /// </summary>
    public sealed partial class D3PlaneSurface : ID3Surface, ID3Reproducible, ID3RayHitAble
    {
        readonly D3Point point;
        readonly D3Vector normal;
        public D3Point Point => this.point;

        public D3Vector Normal => this.normal;

        //Constructors
        //------------

        D3PlaneSurface(in D3Point point, in D3Vector normal)
        {
            if (normal.IsNull) throw new ArgumentException("normal must not be null", nameof(normal));
            this.point = point;
            // The normal is stored normalized, so projections can use it as a unit vector.
            this.normal = normal.Normalized;
        }

        public static D3PlaneSurface CreatePlane(in D3Point point, in D3Vector normal)
        {
            if (normal.IsNull) return null;

            return new D3PlaneSurface(point, normal);
        }

        public static D3PlaneSurface CreateHorizontal(double height, bool normalDownwards)
        {
            // The plane's point lies on the Z axis at the given height. The flag only chooses
            // which way the normal faces.
            var normal = normalDownwards ? -D3Vector.ZAxis : D3Vector.ZAxis;
            var point = new D3Point(0, 0, height);
            return new D3PlaneSurface(point, normal);
        }

        public static D3PlaneSurface CreateXY() => new D3PlaneSurface(D3Point.Null, D3Vector.ZAxis);
        public static D3PlaneSurface CreateXY(double z) => new D3PlaneSurface(new D3Point(0, 0, z), D3Vector.ZAxis);
        public static D3PlaneSurface CreateXZ() => new D3PlaneSurface(D3Point.Null, D3Vector.YAxis);
        public static D3PlaneSurface CreateYZ() => new D3PlaneSurface(D3Point.Null, D3Vector.XAxis);


        public static D3PlaneSurface TryParse(string value)
        {
            if (value == null) throw new ArgumentNullException(nameof(value), "value must not be null");
            var blocks = ParseStringTools.ParseBlocks(value);
            if (blocks == null || blocks.Length < 2) return null;
            if (D3Point.TryParse(blocks[0], out var point) &&
                D3Vector.TryParse(blocks[1], out var normal))
            {
                // A null normal is rejected here so that parsing returns null instead of throwing
                // in the constructor.
                if (normal.IsNull) return null;
                return new D3PlaneSurface(point, normal);
            }
            else
                return null;
        }

        //Conversion
        //----------
        public override string ToString()
        {
            var parseStringTools = new ParseStringTools(2);
            parseStringTools.AppendBlock(this.point.ToString());
            parseStringTools.AppendBlock(this.normal.ToString());

            return parseStringTools.ToString();
        }

        //Query
        //-----
        public bool PointIsOn(in D3Point point3D) => this.Distance(point3D) < Epsilon.SpaceEpsilon;

        public D3Point Projection(in D3Point point3D) => Projection(point, normal, point3D);

        public D3Vector Projection(in D3Vector vector3D) => Projection(normal, vector3D);

        //Manipulation
        //------------
        public ID3Reproducible CreateTransformed(D3Trans trans) => this.Transform(trans);

        public D3PlaneSurface Transform(D3Trans trans)
        {
            if (trans == null) throw new ArgumentNullException(nameof(trans), "trans must not be null");
            var newPoint = trans.Transform(this.point);
            // A transform that collapses the normal to zero gives null instead of a plane.
            var newNormal = trans.Transform(normal).Normalized;
            return newNormal switch
            {
                { IsNull: false } => new D3PlaneSurface(newPoint, newNormal),
                _ => null,
            };
        }

        public ID3Reproducible CreateMoved(in D3Vector vector) => this.Move(vector);

        //Interface
        //---------
        double ID3Surface.Distance(in D3Point point3D) => Distance(point3D);
        bool ID3Surface.PointIsOn(in D3Point point3D) => PointIsOn(point3D);
        D3Point ID3Surface.Projection(in D3Point point3D) => Projection(point3D);
        ID3Reproducible ID3Reproducible.CreateMoved(in D3Vector vector) => CreateMoved(vector);
        Tuple ID3RayHitAble.RayHit(in D3Point rayPoint, in D3Vector rayDirection) => RayHit(rayPoint, rayDirection);

        /// <summary>
        /// Distance of the point from the plane.
        /// </summary>
        public double Distance(in D3Point point3D) => Math.Abs((point3D - this.point).DotProduct(this.normal));

        /// <summary>
        /// Side of the plane the point lies on: Inside on the side the normal points to, Outside on the
        /// opposite side, StrongInside on the plane itself (it belongs to both sides).
        /// </summary>
        public ContainState TestPoint(in D3Point point3D)
        {
            double distance = (point3D - this.point).DotProduct(this.normal);
            if (distance > Epsilon.SpaceEpsilon) return ContainState.Inside;
            if (distance < -Epsilon.SpaceEpsilon) return ContainState.Outside;
            return ContainState.StrongInside;
        }

        /// <summary>
        /// Orthogonal projection of a point onto the plane through planePoint with the unit normal.
        /// </summary>
        public static D3Point Projection(in D3Point planePoint, in D3Vector planeNormal, in D3Point point3D)
            => point3D - planeNormal * (point3D - planePoint).DotProduct(planeNormal);

        /// <summary>
        /// Orthogonal projection of a vector onto a plane with the unit normal.
        /// </summary>
        public static D3Vector Projection(in D3Vector planeNormal, in D3Vector vector3D)
            => vector3D - planeNormal * vector3D.DotProduct(planeNormal);

        /// <summary>
        /// The point of the plane above or below (x, y); null for a vertical plane.
        /// </summary>
        public D3Point? ProjectionAlongAxisZ(double x, double y)
        {
            if (Math.Abs(this.normal.Z) < Epsilon.NumericEpsilon) return null;
            double z = this.point.Z - (this.normal.X * (x - this.point.X) + this.normal.Y * (y - this.point.Y)) / this.normal.Z;
            return new D3Point(x, y, z);
        }

        /// <summary>
        /// Hit of a ray with the plane: the point and the plane normal, or null if the ray is parallel
        /// to the plane or points away from it.
        /// </summary>
        public Tuple RayHit(in D3Point rayPoint, in D3Vector rayDirection)
        {
            double denominator = rayDirection.DotProduct(this.normal);
            if (Math.Abs(denominator) < Epsilon.NumericEpsilon) return null;
            double t = (this.point - rayPoint).DotProduct(this.normal) / denominator;
            if (t < -Epsilon.SpaceEpsilon) return null;
            return new Tuple(rayPoint + rayDirection * t, this.normal);
        }

        /// <summary>
        /// Creates the plane moved by the vector.
        /// </summary>
        public D3PlaneSurface Move(in D3Vector vector) => new D3PlaneSurface(this.point + vector, this.normal);
    }
}
