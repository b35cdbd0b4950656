using System;
using System.Collections.Generic;

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
    /// <summary>
    /// The polyline geometry with blending segments.
    /// </summary>
    /// <remarks>
    /// <para>Some segments in the FlexPolyline must be instances of <see cref="ICurveBounded"/>. The value of
    /// the <see cref="FlexPolyBase.GetSegment"/> can be null if specified segment is a
    /// <see cref="Line"/>.</para>
    /// <para>the instance of the classes that implements the <see cref="FlexPolyBase"/> is immutable.</para>
    /// </remarks>
    public sealed class FlexPolyline : FlexPolyBase
    {
        /// <summary>
        /// The base constructor runs before these checks, so it receives the arguments unchecked;
        /// the checks only stop a polyline with fewer than two vertices from being returned.
        /// </summary>
        private FlexPolyline(IList<Point> vertices, IList<ICurveBounded> curves) :
            base(vertices, curves)
        {
            if (vertices == null)
                throw new ArgumentNullException(nameof(vertices), "vertices must not be null");

            // Two vertices give one segment, since SegmentCount is VertexCount - 1; fewer would
            // leave Begin and End without a segment between them.
            if (vertices.Count < 2)
                throw new ArgumentException("vertices list count must be greater than one", nameof(vertices));
        }

        /// <summary>
        /// The first point of the polyline.
        /// </summary>
        public Point Begin => Vertices[0];

        /// <summary>
        /// The last point of the polyline.
        /// </summary>
        public Point End => Vertices[VertexCount - 1];

        /// <summary>
        /// The original length of the polyline.
        /// </summary>
        public double Length
        {
            get
            {
                // A purely linear polyline takes the shorter path through the vertex list; with
                // curves each segment is asked for its own length.
                if (ContainsCurves)
                {
                    double length = 0.0;
                    int count = SegmentCount;
                    for (int i = 0; i < count; ++i)
                    {
                        var curve = GetSegment(i);
                        // Segments for which GetSegment returns null add nothing here, so the sum
                        // covers only the segments that come back as objects.
                        if (curve != null)
                            length += curve.Length;
                    }

                    return length;
                }

                // The false argument is passed for an open outline, so no closing edge from End
                // back to Begin is counted.
                return PolylineTools.Length(Vertices, false);
            }
        }

        /// <summary>
        /// The count of segments.
        /// </summary>
        public override int SegmentCount => VertexCount - 1;

        /// <summary>
        /// Creates instance of the class from existing curve.
        /// </summary>
        /// <param name="curve">An instance of the <see cref="ICurveBounded"/>. This argument cannot be null.</param>
        /// <returns>The instance of the class that represents the given curve.</returns>
        /// <exception cref="ArgumentNullException">If the argument is null.</exception>
        /// <exception cref="ArgumentException">If the length of the given curve is zero.</exception>
        public static FlexPolyline CreateFromCurve(ICurveBounded curve)
        {
            if (curve == null)
                throw new ArgumentNullException(nameof(curve), "curve must not be null");

            // A zero-length curve would give two equal vertices, which the constructor does not
            // reject, so it is refused here.
            if (NumberExtensions.IsEpsilonEqual(curve.Length, 0.0))
                throw new ArgumentException("curve length must be greater than epsilon", nameof(curve));

            var vertices = new[] { curve.BeginPoint, curve.EndPoint };
            // A Line needs no curve list; passing null keeps the polyline marked as linear.
            var curves = curve is Line ? null : new[] { curve };
            return new FlexPolyline(vertices, curves);
        }

        /// <summary>
        /// Tries to create instance of the class from a string that contains repository.
        /// </summary>
        /// <param name="value">An instance of the string. This argument cannot be null.</param>
        /// <returns>An instance of the class that represents the data of given string, or null when the method failed to create instance.</returns>
        /// <exception cref="ArgumentNullException">If the given argument is null.</exception>
        public static FlexPolyline TryParse(string value)
        {
            if (value == null)
                throw new ArgumentNullException(nameof(value), "value must not be null");

            // Parsing goes straight to the constructor, so the vertex-count check applies to
            // parsed data as well.
            return (FlexPolyline)RawTryParse(value, InvokeConstructor);
        }

        /// <summary>
        /// Transforms the polyline via given transformation.
        /// </summary>
        /// <param name="trans">An instance of the <see cref="Trans"/>.</param>
        /// <returns>A transformed instance of the class, or null if method failed.</returns>
        /// <exception cref="ArgumentNullException">If the given argument is null.</exception>
        public FlexPolyline Transform(Trans trans)
        {
            if (trans == null)
                throw new ArgumentNullException(nameof(trans), "trans must not be null");

            // Transform and Reverse go through CreateLinear or CreateCurved rather than the
            // constructor, so their results may be null.
            return (FlexPolyline)RawTransform(trans, InvokeCreate);
        }

        /// <summary>
        /// Moves the polyline via given vector.
        /// </summary>
        /// <param name="vector">An instance of the <see cref="Vector"/> structure.</param>
        /// <returns>A moved instance of the class.</returns>
        public FlexPolyline Move(in Vector vector)
        {
            // Moving keeps the segment kinds unchanged and builds the result directly with the
            // constructor.
            return (FlexPolyline)RawMove(vector, InvokeConstructor);
        }

        /// <summary>
        /// Reverses the polyline.
        /// </summary>
        /// <returns>A reversed instance of the class, or null if the method failed.</returns>
        public FlexPolyline Reverse()
        {
            // The false argument treats the outline as open when reversing it.
            return (FlexPolyline)RawPolygonReverse(InvokeCreate, false);
        }

        /// <summary>
        /// Creates transformed (rotated and/or translated) instance of the polyline.
        /// </summary>
        /// <param name="trans">An instance of the <see cref="Trans"/>. This argument cannot be null.</param>
        /// <returns>A transformed instance of the polyline, or null if the method failed.</returns>
        public override IReproducible CreateTransformed(Trans trans)
        {
            return Transform(trans);
        }

        /// <summary>
        /// Creates copy of the polyline that was translated.
        /// </summary>
        /// <param name="vector2D">A vector for translation.</param>
        /// <returns>A copy of the polyline.</returns>
        public override IReproducible CreateMoved(in Vector vector2D)
        {
            return Move(in vector2D);
        }

        /// <summary>
        /// Creates a copy of the polyline that was reversed.
        /// </summary>
        /// <returns>A copy of the polyline, or null if the method failed.</returns>
        public override IReversible CreateReversed()
        {
            return Reverse();
        }

        /// <summary>
        /// Vectorize the polyline using given angle step.
        /// </summary>
        /// <param name="angleStep">The angle step.</param>
        /// <returns>A list of vectors.</returns>
        public override List<Point> Vectorize(double angleStep)
        {
            // An angle step with no tolerance; the tolerance overload below passes 0.0 as the step
            // instead.
            return VectorizeAsPolygon(angleStep, null);
        }

        /// <summary>
        /// Creates vectorized polyline for this polyline.
        /// </summary>
        /// <param name="tolerance">CurveTolerance for vectorizing.</param>
        /// <returns>List of vectorized edges</returns>
        public override List<Point> Vectorize(CurveTolerance tolerance)
        {
            if (tolerance == null)
                throw new ArgumentNullException(nameof(tolerance), "tolerance must not be null");

            return VectorizeAsPolygon(0.0, tolerance);
        }

        /// <summary>
        /// Processes the specific points for snapper.
        /// </summary>
        /// <param name="receiver">An instance of the callback action for processing the points.</param>
        public override void ProcessSearchablePoints(Action<Point, PointSnapTypes> receiver)
        {
            if (receiver == null)
                throw new ArgumentNullException(nameof(receiver), "receiver must not be null");

            // Every vertex is offered as an endpoint snap, including the inner joints between
            // segments.
            foreach (var vertex in Vertices)
            {
                receiver(vertex, PointSnapTypes.Endpoint);
            }

            int count = SegmentCount;
            for (int i = 0; i < count; ++i)
            {
                var curve = GetSegment(i);
                // The midpoint is read from GetSegment, so this relies on each index giving back a
                // segment object.
                receiver(curve.Midpoint, PointSnapTypes.Midpoint);
            }
        }

        private static FlexPolyBase InvokeConstructor(IList<Point> vertices, IList<ICurveBounded> segments)
        {
            return new FlexPolyline(vertices, segments);
        }

        private static FlexPolyBase InvokeCreate(IList<Point> vertices, IList<ICurveBounded> segments)
        {
            // A null segment list means every segment is straight.
            return segments == null ? CreateLinear(vertices) : CreateCurved(vertices, segments);
        }

        /// <summary>
        /// Creates a polyline with straight segments only. Returns null for fewer than two distinct vertices.
        /// </summary>
        /// <param name="vertices">The vertices; equal successive vertices are dropped.</param>
        public static FlexPolyline CreateLinear(IList<Point> vertices)
        {
            if (vertices == null)
                throw new ArgumentNullException(nameof(vertices), "vertices must not be null");

            List<Point> cleared = CollectionTools.CreateCopy(vertices);
            CollectionTools.RemoveEqual(cleared);
            return cleared.Count < 2 ? null : new FlexPolyline(cleared, null);
        }

        /// <summary>
        /// Creates a polyline whose segment i runs from vertex i to vertex i + 1 and is the curve i, or
        /// straight where the curve is null. Returns null if there is not exactly one curve entry per
        /// segment or fewer than two vertices.
        /// </summary>
        public static FlexPolyline CreateCurved(IList<Point> vertices, IList<ICurveBounded> curves)
        {
            if (vertices == null)
                throw new ArgumentNullException(nameof(vertices), "vertices must not be null");

            if (curves == null)
                return CreateLinear(vertices);

            if (vertices.Count < 2 || curves.Count != vertices.Count - 1)
                return null;

            return new FlexPolyline(vertices, curves);
        }
    }
}
