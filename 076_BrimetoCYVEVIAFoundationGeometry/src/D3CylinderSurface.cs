using System;
using Tuple = System.Tuple<Brimeto.CYVEVIA.Foundation.Geometry.D3Point, Brimeto.CYVEVIA.Foundation.Geometry.D3Vector>;

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
    /// <summary>
    /// D3CylinderSurface ist ein spezielles Oberflächenobjekt zur Repräsentation von zylindrischen Flächen im 3D-Raum.
    /// Diese Klasse definiert eine unendliche zylindrische Oberfläche, die durch einen Achsenpunkt, eine Achsenrichtung und einen Radius bestimmt wird.
    /// Sie ist nützlich für die Darstellung zylindrischer Rohre, Säulen und anderer zylindrischer Konstruktionselemente.
    /// D3CylinderSurface ist unveränderlich und typgleich, was eine effiziente Verwendung in räumlichen Berechnungen ermöglicht.
    /// </summary>
    public sealed partial class D3CylinderSurface : ID3Surface, ID3Reproducible, ID3RayHitAble
    {
        //Properties
        //----------
        readonly D3Point axisPoint;
        readonly D3Vector axisDirection;
        readonly double radius;

        public D3Point AxisPoint => this.axisPoint;
        public D3Vector AxisDirection => this.axisDirection;
        public double Radius => this.radius;

        //Constructors
        //------------

        D3CylinderSurface(in D3Point axisPoint, in D3Vector axisDirection, double radius)
        {
            // The private constructor throws, while the public factories return null for the same
            // checks; factories check first, so they never reach these throws.
            if (axisDirection.IsNull) throw new ArgumentException("axis direction must not be null", nameof(axisDirection));
            if (radius <= Epsilon.SpaceEpsilon) throw new ArgumentException("radius must be greater than epsilon", nameof(radius));
            this.axisPoint = axisPoint;
            // The axis is stored normalized, so Distance and Transform can treat it as a unit
            // vector.
            this.axisDirection = axisDirection.Normalized;
            this.radius = radius;
        }

        //Creation
        //--------
        public static D3CylinderSurface Create(in D3Point axisPoint, in D3Vector axisDirection, double radius)
        {
            if (axisDirection.IsNull) return null;
            if (radius <= Epsilon.SpaceEpsilon) return null;

            return new D3CylinderSurface(axisPoint, axisDirection, radius);
        }

        public static D3CylinderSurface CreateFromStraight(D3Straight straight, double radius)
        {
            if (straight == null) return null;
            var axisDirection = straight.Direction;
            if (axisDirection.IsNull) return null;
            if (radius <= Epsilon.SpaceEpsilon) return null;

            var axisPoint = straight.Point;
            // This repeats the assignment made above; the value is the same.
            axisDirection = straight.Direction;
            return new D3CylinderSurface(axisPoint, axisDirection, radius);
        }

        public static D3CylinderSurface TryParse(string value)
        {
            if (value == null) throw new ArgumentNullException(nameof(value), "value must not be null");
            var blocks = ParseStringTools.ParseBlocks(value);
            if (blocks == null || blocks.Length < 3) return null;
            // Parsed values go through Create, so a null axis or a radius at or below
            // epsilon returns null.
            if (D3Point.TryParse(blocks[0], out var axisPoint) &&
                D3Vector.TryParse(blocks[1], out var axisDirection) &&
                blocks[2].TryParseDouble(out var radius))
                return Create(axisPoint, axisDirection, radius);
            else
                return null;
        }

        //Conversion
        //----------

        public override string ToString()
        {
            var parseStringTools = new ParseStringTools(4);
            parseStringTools.AppendBlock(this.axisPoint.ToString());
            parseStringTools.AppendBlock(this.AxisDirection.ToString());
            parseStringTools.AppendBlock(radius.DoubleToString());

            return parseStringTools.ToString();
        }

        //Query
        //----- 
        public double Distance(in D3Point point3D) => Math.Abs(D3Straight.Distance(axisPoint, this.AxisDirection, point3D) - this.Radius);
        public bool PointIsOn(in D3Point point3D) => this.Distance(point3D) < Epsilon.SpaceEpsilon;

        //Transformation
        //--------------

        public D3CylinderSurface Transform(D3Trans trans)
        {
            if (trans == null) throw new ArgumentNullException(nameof(trans), "trans must not be null");

            var newAxisDirection = trans.Transform(this.AxisDirection);
            if (newAxisDirection.IsNull) return null;
            // The radius scales by how much the transform stretches a direction perpendicular to
            // the axis. For example, a uniform scale of 2 turns radius 0.5 into 1.0. A scale that
            // differs across directions perpendicular to the axis is not captured by one sample
            // vector.
            var orthogonalVector = this.AxisDirection.Orthogonal;
            var orthogonalVector1 = trans.Transform(orthogonalVector);
            var newRadius = this.radius * (orthogonalVector1.Length / orthogonalVector.Length);
            // A transform that collapses the cross-section gives null instead of a degenerate
            // cylinder.
            if (newRadius <= Epsilon.SpaceEpsilon) return null;
            var newAxisPoint = trans.Transform(this.axisPoint);

            return new D3CylinderSurface(newAxisPoint, newAxisDirection, newRadius);
        }

        public ID3Reproducible CreateTransformed(D3Trans trans) => this.Transform(trans);
        public ID3Reproducible CreateMoved(in D3Vector vector) => this.Move(vector);

        //Interface
        //---------
        double ID3Surface.Distance(in D3Point point3D) => this.Distance(point3D);
        bool ID3Surface.PointIsOn(in D3Point point3D) => this.PointIsOn(point3D);
        D3Point ID3Surface.Projection(in D3Point point3D) => this.Projection(point3D);
        ID3Reproducible ID3Reproducible.CreateMoved(in D3Vector vector) => this.CreateMoved(vector);
        Tuple ID3RayHitAble.RayHit(in D3Point rayPoint, in D3Vector rayDirection) => RayHit(rayPoint, rayDirection);

        /// <summary>
        /// Creates a copy moved by the vector: the translation applied through <see cref="Transform"/>.
        /// </summary>
        public D3CylinderSurface Move(in D3Vector vector) => Transform(D3Trans.CreateTranslation(vector));

        /// <summary>
        /// Orthogonal projection of the point onto the surface; a point on the axis goes to an arbitrary
        /// point of its circle.
        /// </summary>
        public D3Point Projection(in D3Point point3D)
        {
            var foot = D3Straight.Projection(this.axisPoint, this.axisDirection, point3D);
            var radial = point3D - foot;
            if (radial.IsNull) radial = this.axisDirection.Orthogonal;
            return foot + radial.LengthenedTo(this.radius);
        }

        /// <summary>
        /// First hit of the ray with the surface and the outward surface normal there; null if the ray
        /// runs parallel to the axis or misses.
        /// </summary>
        public Tuple RayHit(in D3Point rayPoint, in D3Vector rayDirection)
        {
            // Only the parts orthogonal to the axis matter: |w + t d|^2 = r^2.
            var d = D3PlaneSurface.Projection(this.axisDirection, rayDirection);
            var w = D3PlaneSurface.Projection(this.axisDirection, rayPoint - this.axisPoint);
            var a = d.DotProduct(d);
            if (a < Epsilon.NumericEpsilon) return null;
            var b = 2.0 * w.DotProduct(d);
            var c = w.DotProduct(w) - this.radius * this.radius;
            var discriminant = b * b - 4.0 * a * c;
            if (discriminant < 0.0) return null;
            var root = Math.Sqrt(discriminant);
            var t = (-b - root) / (2.0 * a);
            if (t < -Epsilon.SpaceEpsilon) t = (-b + root) / (2.0 * a);
            if (t < -Epsilon.SpaceEpsilon) return null;
            var hit = rayPoint + rayDirection * t;
            var normal = (hit - D3Straight.Projection(this.axisPoint, this.axisDirection, hit)).Normalized;
            return new Tuple(hit, normal);
        }
    }
}
