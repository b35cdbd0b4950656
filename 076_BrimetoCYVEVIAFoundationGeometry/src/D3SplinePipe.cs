/*
 * Represents a pipe with a circular cross section of fixed radius swept along a D3Spline axis,
 * together with a segmentation distance and cap flags. CreateNonSegmented sets segmentation to 0,
 * which marks a non-segmented pipe, while CreateSegmented needs a positive distance. Both
 * factories return null on bad input, and they require a radius above 10 × SpaceEpsilon. The
 * private constructor throws on a null axis, a radius not above ComponentEpsilon or a negative
 * segmentation, so TryParse and Transform check those limits before calling it. Bottom and Top
 * derive the end circles from the spline's end points and tangents.
 */
using System;

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
    /// <summary>A cylindrical sweep along a three-dimensional spline.</summary>
    public sealed class D3SplinePipe : ID3Body
    {
        private readonly D3Spline axis;
        private readonly double radius;
        /// <summary>
        /// Distance between segments along the axis; 0 means the pipe is not segmented.
        /// </summary>
        private readonly double segmentation;
        private readonly D3FaceCaps capsSettings;

        private D3SplinePipe(D3Spline axis, double radius, double segmentation, D3FaceCaps capsSettings)
        {
            this.axis = axis ?? throw new ArgumentNullException(nameof(axis), "axis must not be null");
            // This is the constructor's own lower limit; the factories use the stricter 10 ×
            // SpaceEpsilon.
            if (radius <= Epsilon.ComponentEpsilon)
                throw new ArgumentException("radius must be greater than epsilon", nameof(radius));
            if (segmentation < 0)
                throw new ArgumentException("segmentation must not be negative", nameof(segmentation));

            this.radius = radius;
            this.segmentation = segmentation;
            this.capsSettings = capsSettings;
        }

        /// <summary>The axis spline.</summary>
        public D3Spline Axis => axis;

        /// <summary>The base-circle radius.</summary>
        public double Radius => radius;

        /// <summary>The axis segmentation distance.</summary>
        public double Segmentation => segmentation;

        /// <summary>The caps settings.</summary>
        public D3FaceCaps CapsSettings => capsSettings;

        /// <summary>The bottom circle.</summary>
        public D3Ellipse Bottom
        {
            get
            {
                var position = axis.BeginPoint;
                // The tangent is reversed so the bottom circle's normal points away from the pipe,
                // out of its begin.
                var normal = axis.TangentBegin.Reversed;
                return D3Ellipse.CreateCircle(in position, normal, radius);
            }
        }

        /// <summary>The top circle.</summary>
        public D3Ellipse Top
        {
            get
            {
                var position = axis.EndPoint;
                // The end tangent already points out of the pipe at its end, so it is used
                // unchanged.
                var normal = axis.TangentEnd;
                return D3Ellipse.CreateCircle(in position, normal, radius);
            }
        }

        /// <summary>Creates a pipe without segmentation.</summary>
        public static D3SplinePipe? CreateNonSegmented(D3Spline spline, double radius, D3FaceCaps caps)
        {
            if (spline is null)
                return null;
            // Radii up to ten times the space epsilon are refused, which keeps the cross section
            // from being vanishingly thin.
            if (radius <= 10 * Epsilon.SpaceEpsilon)
                return null;
            return new D3SplinePipe(spline, radius, 0, caps);
        }

        /// <summary>Creates a segmented pipe.</summary>
        public static D3SplinePipe? CreateSegmented(D3Spline spline, double radius, double segmentation, D3FaceCaps caps)
        {
            if (spline is null)
                return null;
            if (radius <= 10 * Epsilon.SpaceEpsilon)
                return null;
            // A segmented pipe needs a positive distance; use CreateNonSegmented for the 0 case.
            if (segmentation <= Epsilon.SpaceEpsilon)
                return null;
            return new D3SplinePipe(spline, radius, segmentation, caps);
        }

        /// <summary>Parses a spline pipe.</summary>
        public static D3SplinePipe? TryParse(string value)
        {
            if (value is null)
                throw new ArgumentNullException(nameof(value), "value must not be null");

            var blocks = ParseStringTools.ParseBlocks(value);
            // Four blocks in the order ToString writes them: spline, radius, segmentation and
            // caps.
            if (blocks is null || blocks.Length < 4)
                return null;

            var spline = D3Spline.TryParse(blocks[0]);
            if (spline is null)
                return null;
            if (!ParseStringTools.TryParseDouble(blocks[1], out var radius))
                return null;
            if (!ParseStringTools.TryParseDouble(blocks[2], out var segmentation))
                return null;
            if (!ParseStringTools.TryParseInteger(blocks[3], out var caps))
                return null;

            // Out-of-range radius or a negative segmentation gives null, as the constructor
            // would throw.
            if (radius <= Epsilon.ComponentEpsilon || segmentation < 0)
                return null;
            // Unlike the factories, the parsed radius only has to clear ComponentEpsilon, and a
            // segmentation of 0 is allowed.
            return new D3SplinePipe(spline, radius, segmentation, (D3FaceCaps)caps);
        }

        /// <inheritdoc />
        public override string ToString()
        {
            var s = new ParseStringTools(4);
            s.AppendBlock(axis.ToString());
            s.AppendBlock(ParseStringTools.DoubleToString(radius));
            s.AppendBlock(ParseStringTools.DoubleToString(segmentation));
            s.AppendBlock(ParseStringTools.IntToString((int)capsSettings));
            return s.ToString();
        }

        /// <summary>Transforms the spline pipe; only uniform transformations are supported.</summary>
        public D3SplinePipe? Transform(D3Trans trans)
        {
            if (trans is null)
                throw new ArgumentNullException(nameof(trans), "trans must not be null");
            // The circular cross section stays a circle only under uniform scaling, so other
            // transformations give null.
            if (!trans.IsUniform)
                return null;

            var transformedAxis = axis.Transform(trans);
            if (transformedAxis is null)
                return null;

            var scaleX = trans.ScaleX;
            // A uniform transformation scales all lengths by the same factor, so ScaleX alone
            // scales the radius. Example: radius 2 under a factor of 0.5 becomes 1.
            var transformedRadius = radius * scaleX;
            if (transformedRadius <= Epsilon.ComponentEpsilon)
                return null;

            var transformedSegmentation = segmentation * scaleX;
            // A segmentation that shrinks to within ComponentEpsilon becomes 0, turning the result
            // into a non-segmented pipe rather than failing the constructor's check.
            if (transformedSegmentation <= Epsilon.ComponentEpsilon)
                transformedSegmentation = 0.0;

            return new D3SplinePipe(transformedAxis, transformedRadius, transformedSegmentation, capsSettings);
        }

        /// <summary>Returns a moved copy.</summary>
        public D3SplinePipe Move(in D3Vector vector)
            => new D3SplinePipe(axis.Move(in vector), radius, segmentation, capsSettings);

        /// <summary>Creates a transformed copy.</summary>
        public ID3Reproducible CreateTransformed(D3Trans trans) => Transform(trans);

        /// <summary>Creates a moved copy.</summary>
        public ID3Reproducible CreateMoved(in D3Vector vector) => Move(in vector);

        /// <summary>True if the shell is open.</summary>
        public bool HasOpenShell => (capsSettings & D3FaceCaps.Caps) != D3FaceCaps.Caps;

        /// <summary>
        /// The box of the axis spline enlarged by the pipe radius.
        /// </summary>
        public D3Box Box => axis.Box.Enlarge(radius);
    }
}
