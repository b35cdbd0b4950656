using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using JetBrains.Annotations;

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
    /// <summary>
    /// Represents an immutable polyline in a three-dimensional world.
    /// </summary>
    public sealed class D3Polyline : ID3Vectorizeable, ID3BoxBounded, ID3Reproducible, ID3Reversible
    {
        // Object references

        /// <summary>
        /// The point list.
        /// </summary>
        private readonly ReadOnlyCollection<D3Point> points;

        /// <summary>
        /// The box.
        /// </summary>
        private readonly D3Box box;

        #region Constructor

        /// <summary>
        /// Wraps the list without copying it. The public factory paths pass in fresh copies so that
        /// outside changes cannot alter the polyline.
        /// </summary>
        private D3Polyline([NotNull] IList<D3Point> points)
        {
            if (points == null)
                throw new ArgumentNullException(nameof(points), "points must not be null");

            // An empty list is rejected, so Begin, End and the cached box always have at least one
            // point.
            if (points.Count == 0)
                throw new ArgumentException("count must not be null", "points");

            this.points = new ReadOnlyCollection<D3Point> (points);
            // The box is computed once here, which is safe because the points never change.
            this.box = PolylineTools.GetBox (this.points);
        }
        
        #endregion


        #region Properties

        /// <summary>
        /// Gets the first.
        /// </summary>
        /// <value>The first.</value>
        public D3Point Begin
        {
            get { return this.points[0]; }
        }


        /// <summary>
        /// Gets the last.
        /// </summary>
        /// <value>The last.</value>
        public D3Point End
        {
            get { return this.points[this.points.Count - 1]; }
        }


        /// <summary>
        /// Gets the point list.
        /// </summary>
        /// <value>The point list.</value>
        public IList<D3Point> Points
        {
            get { return this.points; }
        }


        /// <summary>
        /// Gets the PointCount.
        /// </summary>
        /// <value>The PointCount.</value>
        public int PointCount
        {
            get { return this.points.Count; }
        }


        /// <summary>
        /// Gets the LineCount.
        /// </summary>
        /// <value>The LineCount.</value>
        public int LineCount
        {
            // Math.Max guards against a negative count, although the constructor already ensures
            // at least one point.
            get { return Math.Max (this.points.Count - 1, 0); }
        }


        /// <summary>
        /// Gets the box.
        /// </summary>
        /// <value>The box.</value>
        public D3Box Box
        {
            get { return this.box; }
        }


        /// <summary>
        /// Gets the length.
        /// </summary>
        /// <value>The length.</value>
        public double Length
        {
            get { return PolylineTools.Length (this.points, false); }
        }
        #endregion

        #region Indexer

        /// <summary>
        /// Gets the <see cref="D3Point"/> at the specified index.
        /// </summary>
        /// <value>The <see cref="D3Point"/>.</value>
        /// <param name="index">The index.</param>
        /// <returns>The <see cref="D3Point"/> point.</returns>
        public D3Point this[int index]
        {
            get { return this.points[index]; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Parses string value and returns a polyline points.
        /// </summary>
        /// <param name="value">The string to parse as point list.</param>
        /// <returns>The polyline.</returns>
        /// <exception cref="System.ArgumentNullException">value</exception>
		public static D3Polyline TryParse([NotNull] string value)
        {
            if (value == null)
                throw new ArgumentNullException(nameof(value), "value must not be null");

            var points = CollectionTools.TryParseD3PointList (value);
            // Text that does not parse, or parses to an empty list, gives null.
            return points != null && points.Count > 0 ? CreateFromPoints (points) : null;
        }


        /// <summary>
        /// Create polyline from own converted M3 points.
        /// </summary>
        /// <param name="points">The M3Points</param>
        /// <returns>The Polyline.</returns>
        internal static D3Polyline CreateFromPoints([NotNull] IList<D3Point> points)
        {
            // The points are copied so that the caller keeps no reference into the polyline's
            // storage.
            return points != null ? new D3Polyline (CollectionTools.CreateCopy (points)) : null;
        }


        /// <summary>
        /// Returns a <see cref="System.String" /> that represents this instance.
        /// </summary>
        /// <returns>
        /// A <see cref="System.String" /> that represents this instance.
        /// </returns>
        public override string ToString()
        {
            return CollectionTools.ListToString (this.points);
        }


        /// <summary>
        /// Gets the 3D point.
        /// </summary>
        /// <param name="pointIndex">Index of the point.</param>
        /// <returns>The 3D point.</returns>
        public D3Point GetPoint(int pointIndex)
        {
            return this.points[pointIndex];
        }


        /// <summary>
        /// Returns a line of this polyline
        /// </summary>
        /// <param name="lineIndex">Index of the line.</param>
        /// <returns>The line.</returns>
        public D3Line GetLine(int lineIndex)
        {
            // This guards only the lineIndex + 1 overflow; any other out-of-range index throws
            // from the list indexer. Valid indices run from 0 to LineCount - 1.
            if (lineIndex >= int.MaxValue - 1)
                throw new ArgumentOutOfRangeException(nameof(lineIndex), "lineIndex must be less than Int32.MaxValue");

            var begin = this.points[lineIndex];
            var end = this.points[lineIndex + 1];
            return D3Line.CreateLine (in begin, in end);
        }


        /// <summary>
        /// Returns the shortest distance between the specified 3D point and a given D3Polyline.
        /// </summary>
        /// <param name="point">The point.</param>
        /// <returns>The distance.</returns>
        public double Distance(in D3Point point)
        {
            return PolylineTools.Distance (this.points, in point, false);
        }


        #region Interfaces

        /// <summary>
        /// Create a list of D3Points approximating this product. If element is curve-based primitive, 
        /// increase <paramref name="angleStep"/> to create more points on the curve.
        /// </summary>
        /// <param name="angleStep">Used to tesselate curve-based primitives.</param>
        /// <returns>
        /// The list of points, a polyline.
        /// </returns>
        /// <remarks>Returns polyline.</remarks>
        public List<D3Point> Vectorize(double angleStep)
        {
            // A polyline has no curves, so angleStep is ignored and a mutable copy is returned.
            return CollectionTools.CreateCopy (this.points);
        }


        /// <summary>
        /// Create a list of D3Points approximating this product. If element is curve-based primitive, 
        /// increase <paramref name="angleStep" /> to create more points on the curve.
        /// </summary>
        /// <param name="tolerance">Used to tesselate curve-based surface.</param>
        /// <returns>
        /// The list of points, a polyline.
        /// </returns>
        /// <remarks>Returns polyline.</remarks>
        public List<D3Point> Vectorize(CurveTolerance tolerance)
        {
            // The tolerance is ignored for the same reason.
            return this.Vectorize (0.0);
        }

        #endregion

        #region Methodes (Transform, Move)

        /// <summary>
        /// Transforms the specified 3D Polyline by a 3D transformation.
        /// </summary>
        /// <param name="trans">The 3D transformation.</param>
        /// <returns>The polyline.</returns>
        /// <exception cref="System.ArgumentNullException">3D transformation</exception>
        public D3Polyline Transform([NotNull] D3Trans trans)
        {
            if (trans == null)
                throw new ArgumentNullException(nameof(trans), "trans must not be null");

            var transformedPoints = CollectionTools.CreateTransformed (this.points, trans);
            // Transforms that collapse points merge the duplicates; if no points remain the result
            // is null rather than an empty polyline.
            CollectionTools.RemoveEqual (transformedPoints);

            return transformedPoints.Count > 0 ? new D3Polyline (transformedPoints) : null;
        }


        /// <summary>
        /// Moves this polyline by a vector.
        /// </summary>
        /// <param name="vector">The vector.</param>
        /// <returns>
        /// The moved D3Polyline.
        /// </returns>
        public D3Polyline Move(in D3Vector vector)
        {
            var moved = CollectionTools.CreateMoved (this.points, in vector);
            // A move keeps the point count, so the non-empty invariant still holds without a
            // check.
            return new D3Polyline (moved);
        }


        #region Interface ID3Reproducible

        /// <summary>
        /// Creates a transformed product.
        /// </summary>
        /// <param name="trans">The 3D transformation.</param>
        /// <returns>The transformed product.</returns>
        public ID3Reproducible CreateTransformed(D3Trans trans)
        {
            return this.Transform (trans);
        }


        /// <summary>
        /// Creates a moved product.
        /// </summary>
        /// <param name="vector">The vector.</param>
        /// <returns>
        /// The moved product.
        /// </returns>
        public ID3Reproducible CreateMoved(in D3Vector vector)
        {
            return this.Move (in vector);
        }


        /// <summary>
        /// Creates a moved product.
        /// </summary>
        /// <param name="vector">The vector.</param>
        /// <returns>
        /// The moved product.
        /// </returns>
        ID3Reproducible ID3Reproducible.CreateMoved(in D3Vector vector)
        {
            return this.CreateMoved (in vector);
        }

        #endregion

        #endregion

        #region Methodes (Reversed)


        /// <summary>
        /// Returns a reversed polyline.
        /// </summary>
        /// <returns>The polyline.</returns>
        public D3Polyline Reverse()
        {
            var reversedPoints = CollectionTools.CreateReversed (this.points);
            // The points are reversed into a new list; the cached box is recomputed and ends up
            // the same.
            return reversedPoints != null ? new D3Polyline (reversedPoints) : null;
        }


        #region Interface ID3Reversible

        /// <summary>
        /// Gets a reversed copy of this instance.
        /// </summary>
        /// <returns>The reversed object.</returns>
        public ID3Reversible CreateReversed()
        {
            return this.Reverse();
        }

        #endregion

        #endregion

        #endregion
    }
}
