using System;

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
    /// <summary>A three-dimensional sphere.</summary>
    public sealed partial class D3Sphere : D3SolidConvertible, ID3Body
    {
        private readonly D3Point center;
        private readonly double radius;

        private D3Sphere(in D3Point center, double radius)
        {
            // Radius must exceed the space epsilon; TryParse goes through CreateSphere, so
            // a parsed radius too small returns null rather than throwing.
            if (radius <= Epsilon.SpaceEpsilon)
                throw new ArgumentException("radius must be greater than epsilon", nameof(radius));
            this.center = center;
            this.radius = radius;
        }

        /// <summary>The center point.</summary>
        public D3Point Center => center;

        /// <summary>The radius.</summary>
        public double Radius => radius;

        /// <summary>Creates a sphere; returns null for non-positive radius.</summary>
        public static D3Sphere? CreateSphere(in D3Point center, double radius)
            => radius > Epsilon.SpaceEpsilon ? new D3Sphere(in center, radius) : null;

        /// <summary>Parses a sphere.</summary>
        public static D3Sphere? TryParse(string value)
        {
            if (value is null)
                throw new ArgumentNullException(nameof(value), "value must not be null");
            var blocks = ParseStringTools.ParseBlocks(value);
            if (blocks is null || blocks.Length < 2)
                return null;
            if (D3Point.TryParse(blocks[0], out var center) && ParseStringTools.TryParseDouble(blocks[1], out var radius))
                return CreateSphere(in center, radius);
            return null;
        }

        /// <inheritdoc />
        public override string ToString()
        {
            var s = new ParseStringTools(2);
            s.AppendBlock(center.ToString());
            s.AppendBlock(ParseStringTools.DoubleToString(radius));
            return s.ToString();
        }

        /// <summary>Transforms the sphere; only uniform transformations are supported.</summary>
        public D3Sphere? Transform(D3Trans trans)
        {
            if (trans is null)
                throw new ArgumentNullException(nameof(trans), "trans must not be null");
            // A non-uniform transform would turn the sphere into an ellipsoid, which this type
            // cannot hold, so null is returned.
            if (!trans.IsUniform)
                return null;
            // With a uniform transform ScaleX stands for all axes, e.g. scale 2 on radius 1.5
            // gives radius 3.
            var scaledRadius = trans.ScaleX * radius;
            // A negative scale or one shrinking the radius to epsilon or below gives null.
            return !(scaledRadius <= Epsilon.SpaceEpsilon) ? new D3Sphere(trans.Transform(in center), scaledRadius) : null;
        }

        /// <summary>Creates a transformed copy.</summary>
        public ID3Reproducible CreateTransformed(D3Trans trans) => Transform(trans);

        /// <summary>Creates a moved copy.</summary>
        public ID3Reproducible CreateMoved(in D3Vector vector) => Move(in vector);

        /// <summary>True if the shell is open.</summary>
        public bool HasOpenShell => false;

        /// <summary>
        /// Creates a copy moved by the vector: the translation applied through <see cref="Transform"/>.
        /// </summary>
        public D3Sphere? Move(in D3Vector vector) => Transform(D3Trans.CreateTranslation(vector));

        /// <summary>
        /// The box of the sphere.
        /// </summary>
        public D3Box Box => D3Box.CreateBox(center).Enlarge(radius);
    }
}
