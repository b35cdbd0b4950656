using System;
using System.Collections.Generic;

namespace Brimeto.CYVEVIA.Foundation.Geometry {
    
    /// <summary>
    /// Represents a planar parallelogram in the XY plane of the global coordinate system.
    /// </summary>
    public sealed partial class Parallelogram : IVectorizeable, IBoxBounded, IReproducible, IFace, IFaceDomain {
        
        private readonly Point origin;
        private readonly Vector widthVector;
        private readonly Vector heightVector;
        
        /// <summary>
        /// Does no checks; only Create and TryParse call it, and both reject zero-length and
        /// parallel vectors first.
        /// </summary>
        private Parallelogram(in Point origin, in Vector widthVector, in Vector heightVector) {
            this.origin = origin;
            this.widthVector = widthVector;
            this.heightVector = heightVector;
        }

        /// <summary>
        /// The lower left corner.
        /// </summary>
        public Point Origin {
            get {
                return origin;
            }
        }

        /// <summary>
        /// Vector from origin to the lower right corner.
        /// </summary>
        public Vector WidthVector {
            get {
                return widthVector;
            }
        }

        /// <summary>
        /// Vector from origin to the upper left corner.
        /// </summary>
        public Vector HeightVector {
            get {
                return heightVector;
            }
        }

        /// <summary>
        /// Gets the area of the parallelogram.
        /// </summary>
        public double Area {
            get {
                // The variable holds the angle between the vectors, not its sine; the area is
                // |w|·|h|·sin(angle), so width (3,0) with height (0,2) gives 3·2·1 = 6.
                double sinus = widthVector.AngleTo(in heightVector);
                return widthVector.Length * heightVector.Length * Math.Sin(sinus);
            }
        }
        
        /// <summary>
        /// Gets the box outline of the instance.
        /// </summary>
        public Box Box {
            get {
                // The box is built from the closed vertex loop, so the repeated first vertex does
                // not change its extent.
                return Box.CreateBox(Vectorize(true));
            }
        }
        
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="origin">The origin.</param>
        /// <param name="widthVector">
        /// The vector from origin to the end of the horizontal side (in positive direction).
        /// </param>
        /// <param name="heightVector">
        /// The vector from origin to the end of the vertical side (in positive direction).
        /// </param>
        public static Parallelogram Create(in Point origin, in Vector widthVector, in Vector heightVector) {
            // The three checks keep every instance non-degenerate, so the area is never zero and
            // the vertices always span a real face.
            if (widthVector.IsNull) {
                throw new ArgumentException("width vector must not be zero length", nameof(widthVector));
            }
            if (heightVector.IsNull) {
                throw new ArgumentException("height vector must not be zero length", nameof(heightVector));
            }
            if (widthVector.IsParallelTo(in heightVector)) {
                throw new ArgumentException("vectors must not be parallel");
            }
            return new Parallelogram(in origin, in widthVector, in heightVector);
        }

        /// <summary>
        /// Try to create instance from string.
        /// </summary>
        /// <param name="value">A string representation of a parallelogram.</param>
        /// <returns>
        /// Returns the parsed value. Null in case of illegal string.
        /// </returns>
        /// <exception cref="ArgumentNullException">
        /// <paramref name="value" /> is null.
        /// </exception>
        public static Parallelogram TryParse(string value) {
            if (value == null) {
                throw new ArgumentNullException(nameof(value), "value must not be null");
            }
            string[] parts = ParseStringTools.ParseBlocks(value);
            // Needs three blocks in the order origin, width, height, matching ToString.
            if (parts == null || parts.Length < 3 || !Point.TryParse(parts[0], out Point originPt)) {
                return null;
            }
            if (!Vector.TryParse(parts[1], out Vector widthVec)) {
                return null;
            }
            if (!Vector.TryParse(parts[2], out Vector heightVec)) {
                return null;
            }
            // Applies the same rules as Create, but returns null where Create throws.
            if (widthVec.IsNull || heightVec.IsNull || widthVec.IsParallelTo(in heightVec)) {
                return null;
            }
            return new Parallelogram(in originPt, in widthVec, in heightVec);
        }
        
        /// <summary>
        /// Creates a new string representation of the instance. 
        /// It can be used for instance creation by <see cref="TryParse" /> .
        /// </summary>
        public override string ToString() {
            // The argument is a capacity hint; three blocks are appended here.
            ParseStringTools text = new ParseStringTools(4);
            text.AppendBlock(origin.ToString());
            text.AppendBlock(widthVector.ToString());
            text.AppendBlock(heightVector.ToString());
            return text.ToString();
        }

        /// <summary>
        /// Gets vectorized shape with angle step. The instance is an exact polyline
        /// so the input angle step is ignored.
        /// </summary>
        /// <param name="angleStep">
        /// The input angle step (unused).
        /// </param>
        /// <returns>
        /// List of vertices.
        /// </returns>
        public List<Point> Vectorize(double angleStep) {
            // The angle step is ignored because the outline is exact. The false argument gives the
            // open vertex loop, without the repeated first vertex.
            return Vectorize(false);
        }

        /// <summary>
        /// Gets vectorized shape with angle step. The instance is an exact polyline
        /// so the input angle step is ignored.
        /// </summary>
        /// <param name="tolerance">
        /// The input curve tolerance (unused).
        /// </param>
        /// <returns>
        /// List of vertices.
        /// </returns>
        public List<Point> Vectorize(CurveTolerance tolerance) {
            return Vectorize(false);
        }
        
        /// <summary>
        /// Creates a new instance which is transformed by input transformation.
        /// </summary>
        /// <param name="trans">The transformation to apply.</param>
        /// <returns>Transformed instance.</returns>
        /// <exception cref="ArgumentNullException">
        /// <paramref name="trans" /> is null.
        /// </exception>
        public Parallelogram Transform(Trans trans) {
            if (trans == null) {
                throw new ArgumentNullException(nameof(trans), "trans must not be null");
            }
            // The vectors are transformed as directions, and the origin as a position.
            Vector widthVector = trans.Transform(in this.widthVector);
            Vector heightVector = trans.Transform(in this.heightVector);
            // A transform that collapses either side returns null rather than throwing. A result
            // that only makes the two vectors parallel is not checked here.
            if (widthVector.IsNull || heightVector.IsNull) {
                return null;
            }
            Point origin = trans.Transform(in this.origin);
            return new Parallelogram(in origin, in widthVector, in heightVector);
        }

        /// <summary>
        /// Creates transformed copy of the instance.
        /// </summary>
        /// <param name="trans">The transformation to apply.</param>
        /// <returns>Transformed instance.</returns>
        /// <exception cref="ArgumentNullException">
        /// <paramref name="trans" /> is null.
        /// </exception>
        public IReproducible CreateTransformed(Trans trans) {
            return Transform(trans);
        }

        /// <summary>
        /// Interface IReproducible - moves the object
        /// by input vector (in the plane of current matching plane).
        /// </summary>
        /// <param name="vector2D">
        /// The input vector to move by. It must no be null vector.
        /// </param>
        /// <returns>
        /// The new object created from moving the curve by input vector.
        /// </returns>
        public IReproducible CreateMoved(in Vector vector2D) {
            return Move(in vector2D);
        }
        
        /// <summary>
        /// Gets the boundaries (outer boundary and inner boundaries)
        /// of the instance in 2D.
        /// </summary>
        /// <param name="angleStep">
        /// The required angle step to use for approximation of curves
        /// with angle based algorithm (most exact).
        /// The input approximation parameter is in angle units (radians).
        /// </param>
        /// <param name="receiver">The result receiver. Must not be null.</param>
        /// <exception cref="ArgumentNullException">Receiver is null.</exception>
        public void GetBoundaries(double angleStep, PolygonReceiver receiver) {
            if (receiver == null) {
                throw new ArgumentNullException(nameof(receiver), "receiver must not be null");
            }
            // A parallelogram has no holes, so only one outer boundary is reported, using the
            // closed loop.
            receiver(false/*isHole*/, Vectorize(true));
        }

        /// <summary>
        /// Gets the boundaries (outer boundary and inner boundaries)
        /// of the instance in 2D.
        /// </summary>
        /// <param name="tolerance">
        /// The tolerance for approximation of curves with chord deviation.
        /// The approximated shape will be as close to the original as specified
        /// by the tolerance.
        /// </param>
        /// <param name="receiver">The result receiver. Must not be null.</param>
        /// <exception cref="ArgumentNullException">Tolerance or receiver is null.</exception>
        public void GetBoundaries(CurveTolerance tolerance, PolygonReceiver receiver) {
            // The tolerance only has to be non-null; it is not used for the exact outline.
            if (tolerance == null) {
                throw new ArgumentNullException(nameof(tolerance), "tolerance must not be null");
            }
            if (receiver == null) {
                throw new ArgumentNullException(nameof(receiver), "receiver must not be null");
            }
            receiver.Invoke(false/*isHole*/, Vectorize(true));
        }
        
        /// <summary>
        /// Gets the boundaries of the instance.
        /// </summary>
        /// <param name="receiver">The receiver of boundary curve.</param>
        /// <exception cref="ArgumentNullException">
        /// <paramref name="receiver" /> is null.
        /// </exception>
        public void GetEdges(Action<ICurveBounded> receiver) {
            if (receiver == null) {
                throw new ArgumentNullException(nameof(receiver), "receiver must not be null");
            }
            // Uses the closed loop, so the edge from the last vertex back to the first is
            // produced here.
            List<Point> vertices = Vectorize(true);
            for (int index = 1; index < vertices.Count; ++index) {
                Point lineBegin = vertices[index - 1];
                Point lineEnd = vertices[index];
                receiver.Invoke(new Line(in lineBegin, in lineEnd));
            }
        }

        /// <summary>
        /// Gets the boundaries of the instance.
        /// </summary>
        /// <param name="receiver">The receiver of boundary curve.</param>
        /// <exception cref="ArgumentNullException">
        /// <paramref name="receiver" /> is null.
        /// </exception>
        public void GetEdges(Action<ICurve> receiver) {
            // The assignment relies on delegate contravariance, so an ICurve receiver can accept
            // the ICurveBounded edges.
            Action<ICurveBounded> effectiveReceiver = receiver;
            GetEdges(effectiveReceiver);
        }
        
        /// <summary>
        /// Test point whether it is inside the domain.
        /// </summary>
        /// <param name="point">The input point.</param>
        /// <returns>ContainState Inside for inside the domain.</returns>
        public ContainState TestPoint(in Point point) {
            // Tests against the closed loop; the result for points on the boundary depends on
            // PolygonTools.
            return PolygonTools.TestPointInPolygon(Vectorize(true), in point);
        }
        
        /// <summary>
        /// Returns unique polygon without any curves.
        /// </summary>
        public List<Point> ToPointList() {
            return Vectorize(true);
        }

        /// <summary>
        /// Explicit implementation of <see cref="IReproducible"/> interface.
        /// </summary>
        IReproducible IReproducible.CreateMoved(in Vector vector2D) {
            return CreateMoved(in vector2D);
        }
        
        /// <summary>
        /// Interface IFaceDomain - test the point whether it is inside the domain.
        /// </summary>
        /// <param name="point">
        /// The input point.
        /// </param>
        /// <returns>
        /// ContainState Inside for inside the domain.
        /// </returns>
        ContainState IFaceDomain.TestPoint(in Point point) {
            return TestPoint(in point);
        }
        
        /// <summary>
        /// The four corners counterclockwise from the origin in the order origin, origin + width,
        /// origin + width + height, origin + height; closed repeats the origin at the end.
        /// </summary>
        private List<Point> Vectorize(bool closed) {
            var result = new List<Point> {
                origin, origin + widthVector, origin + widthVector + heightVector, origin + heightVector
            };
            if (closed) {
                result.Add(origin);
            }
            return result;
        }

        /// <summary>
        /// Creates the parallelogram moved by the vector.
        /// </summary>
        public Parallelogram Move(in Vector vector2D) {
            return new Parallelogram(origin + vector2D, widthVector, heightVector);
        }
    }
    
}
