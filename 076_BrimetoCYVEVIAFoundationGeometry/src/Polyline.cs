using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
    /// <summary>
    /// A polyline with linear segments between points given in order.
    /// </summary>
    [Serializable()]
    public sealed partial class Polyline : IVectorizeable, IBoxBounded, IReproducible, IReversible, IPointSearchable
    {
        #region Fields

        private readonly ReadOnlyCollection<Point> points;
        private readonly Box box;

        #endregion

        #region Construction

        private Polyline(IList<Point> points)
        {
            if (points == null)
            {
                throw new ArgumentNullException("points", "points must not be null");
            }

            // A polyline always has at least two points, so Begin, End and GetLine(0) always work.
            if (points.Count < 2)
            {
                throw new ArgumentException("points list count must be greater than one", "points");
            }

            this.points = new ReadOnlyCollection<Point>(points);
            this.box = PolylineTools.GetBox(this.points);
        }

        #endregion

        #region Properties

        /// <summary>
        /// The list of polyline points. IList guarantees that the List wraps an array and get(idx) is fast.
        /// </summary>
        public IList<Point> Points
        {
            get { return points; }
        }

        /// <summary>
        /// Gets the number of the polyline points.
        /// </summary>
        public int PointCount
        {
            get
            {
                return points.Count;
            }
        }

        /// <summary>
        /// Gets the number of the polyline lines.
        /// </summary>
        public int LineCount
        {
            get
            {
                return Math.Max(points.Count - 1, 0);
            }
        }

        /// <summary>
        /// Bounds of the polyline 
        /// </summary>
        public Box Box
        {
            get
            {
                return box;
            }
        }

        /// <summary>
        /// Actual length of line
        /// </summary>
        public double Length
        {
            get
            {
                return PolylineTools.Length(points, false);
            }
        }

        /// <summary>
        /// Returns point at given index.
        /// </summary>
        /// <param name="index">Point index</param>
        /// <returns>Point corresponding to index.</returns>
        public Point this[int index]
        {
            get { return points[index]; }
        }

        /// <summary>
        /// Gets the begin..
        /// </summary>
        public Point Begin
        {
            get
            {
                return points[0];
            }
        }

        /// <summary>
        /// Gets the end.
        /// </summary>
        public Point End
        {
            get
            {
                return points[points.Count - 1];
            }
        }

        #endregion

        #region Methods
        /// <summary>
        /// Creates an instance from a serialized string.
        /// </summary>
        /// <param name="value">A string to parse.</param>
        /// <returns>A naw instance or null.</returns>  
        /// <exception cref="ArgumentNullException">Thrown if the value is null.</exception> 
        public static Polyline TryParse(string value)
        {
            if (value == null)
            {
                throw new ArgumentNullException("value", "value must not be null");
            }

            var result = CollectionTools.TryParsePointList(value);

            if (result == null)
            {
                return null;
            }

            return CreateFromPoints(result);
        }

        /// <summary>
        /// Creates a string for serialization.
        /// </summary>
        /// <returns>Value saved in a string.</returns>        
        public override string ToString()
        {
            return CollectionTools.ListToString(points);
        }

        /// <summary>
        /// Gets the point at given index.
        /// </summary>
        /// <param name="pointIndex">A valid index of a polyline point.</param>
        /// <returns>Polyline point at given index.</returns>        
        /// <exception cref="ArgumentOutOfRangeException">Thrown if the index is invalid.</exception> 
        public Point GetPoint(int pointIndex)
        {
            return points[pointIndex];
        }

        /// <summary>
        /// Gets a line between points at given line index.
        /// </summary>
        /// <param name="lineIndex">A valid index of a polygon line.</param>
        /// <returns>Polygon line at given index.</returns>        
        /// <exception cref="ArgumentOutOfRangeException">Thrown if the index is invalid.</exception> 
        public Line GetLine(int lineIndex)
        {
            // Stops lineIndex + 1 from overflowing; other out-of-range indices throw from the list
            // access.
            if (lineIndex >= int.MaxValue - 1)
            {
                throw new ArgumentOutOfRangeException("lineIndex", "lineIndex must be less than Int32.MaxValue");
            }

            var b = points[lineIndex];
            var e = points[lineIndex + 1];

            return Line.CreateLine(b, e);
        }

        /// <summary>
        /// Creates new transformed Polyline by this trans.
        /// </summary>
        /// <param name="trans">Transformation object.</param>   
        /// <returns>New translated Polyline or null.</returns>        
        /// <exception cref="ArgumentNullException">Thrown if the trans is null.</exception> 
        public Polyline Transform(Trans trans)
        {
            if (trans == null)
            {
                throw new ArgumentNullException("trans", "trans must not be null");
            }

            var transformed = CollectionTools.CreateTransformed(points, trans);

            // Points that coincide after the transform are removed; if fewer than two remain the
            // result is null, not a degenerate polyline.
            CollectionTools.RemoveEqual(transformed);

            return transformed.Count < 2 ? null : new Polyline(transformed);
        }

        /// <summary>
        /// Creates moved polyline by this vector.
        /// </summary>
        /// <param name="vector">Vector to move.</param>
        /// <returns>Moved polyline.</returns>
        public Polyline Move(in Vector vector)
        {
            // Unlike Transform, moving neither removes equal points nor returns null.
            return new Polyline(CollectionTools.CreateMoved(points, vector));
        }

        /// <summary>
        /// Returns the distance from p to the polyline 
        /// </summary>
        /// <param name="point">point to measure the distance</param>
        /// <returns>Absolute distance from P to this polyline</returns>            
        public double Distance(in Point point)
        {
            return PolylineTools.Distance(points, point, false);
        }


        /// <summary>
        /// Vectorize line with specified precision.
        /// </summary>    
        /// <param name="angleStep">Maximal vectorization angle (in radians) of arcs in vectors.</param>
        /// <returns>Vectorized line.</returns>   
        /// <remarks>
        /// The result includes the first and the last points of the line. 
        /// </remarks>                       
        public List<Point> Vectorize(double angleStep)
        {
            // Every segment is straight, so the angle step and tolerance have no effect and a copy
            // of the points is returned.
            return CollectionTools.CreateCopy(points);
        }

        /// <summary>
        /// Processes the Polyline with specified precision.
        /// </summary>    
        /// <param name="tolerance">The tolerance.</param>
        /// <returns>The result is the equal to Polyline</returns>   
        /// <remarks>
        /// The result agrees the first and the last points of the line. 
        /// </remarks>  
        public List<Point> Vectorize(CurveTolerance tolerance)
        {
            return Vectorize(0.0);
        }

        /// <summary>
        /// Creates new transformed Polyline by this trans.
        /// </summary>
        /// <param name="trans">Transformation object.</param>   
        /// <returns>New translated Polyline.</returns>  
        public IReproducible CreateTransformed(Trans trans)
        {
            return Transform(trans);
        }

        /// <summary>
        /// Creates moved polyline by this vector.
        /// </summary>
        /// <param name="vector2D">Vector to move.</param>
        /// <returns>Moved polyline.</returns>
        public IReproducible CreateMoved(in Vector vector2D)
        {
            return Move(vector2D);
        }

        /// <summary>
        /// Creates a new reversed polyline
        /// </summary>
        /// <returns>the polyline</returns>
        public Polyline Reverse()
        {
            var reversed = CollectionTools.CreateReversed(points);

            return reversed == null ? null : new Polyline(reversed);
        }

        /// <summary>
        /// Creates a new reversed instance.
        /// </summary>
        /// <returns>the reversed polyline</returns>
        public IReversible CreateReversed()
        {
            return Reverse();
        }


        /// <summary>
        /// Logs the sequence of elements that represent searchable points.
        /// </summary>
        /// <param name="receiver">The receiver called for the searchable points of the sequence</param>
        public void ProcessSearchablePoints(Action<Point, PointSnapTypes> receiver)
        {
            PolylineTools.ProcessSearchablePoints(points, receiver);
        }

        IReproducible IReproducible.CreateMoved(in Vector vector2D)
        {
            return CreateMoved(vector2D);
        }

        #endregion

        /// <summary>
        /// Creates a polyline from a copy of the points, without equal successive points.
        /// Returns null for fewer than two distinct points.
        /// </summary>
        public static Polyline CreateFromPoints(IList<Point> points)
        {
            if (points == null)
            {
                throw new ArgumentNullException("points", "points must not be null");
            }
            var copy = CollectionTools.CreateCopy(points);
            CollectionTools.RemoveEqual(copy);
            return copy.Count < 2 ? null : new Polyline(copy);
        }
    }
}
