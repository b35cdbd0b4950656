using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
  /// <summary>
  /// Defines polygon consisting of vertices enumerated in counter-clock direction.
  /// The polygon with the vertex list is a boundary of mathematical polygon.
  /// </summary>
  public sealed partial class Polygon : IVectorizeable, IBoxBounded, IReproducible, IReversible, IFace, IFaceDomain, IPointSearchable
  {
    #region Constructors

    /// <summary>
    /// Initializes a new instance of the <see cref="Polygon"/> class.
    /// </summary>
    /// <param name="points">
    /// Polygon vertices.
    /// A closed polygon shouldn't repeat the point of closure.
    /// </param>
    private Polygon(IList<Point> points)
    {
      if (points == null)
        throw new ArgumentNullException(nameof(points), @"points must not be null");
      // A ring needs three points. All factory methods either check this first or may throw here.
      if (points.Count < 3)
        throw new ArgumentException(@"points list count must be greater than 2", nameof(points));

      // The caller's list is wrapped, not copied. Factories pass lists they own, but the private
      // constructor itself does not enforce this.
      this.points = new ReadOnlyCollection<Point>(points);

      // The box is computed once, since the points cannot change after construction.
      this.box = PolygonTools.GetBox(this.points);
    }

    #endregion

    #region Internal fields

    /// <summary>
    /// Polygon vertices.
    /// </summary>
    private readonly ReadOnlyCollection<Point> points;

    /// <summary>
    /// ContainingBox box.
    /// </summary>
    private readonly Box box;

    #endregion

    #region Public properties

    /// <summary>
    /// Gets points.
    /// </summary>
    public IList<Point> Points
    {
      get { return this.points; }
    }

    /// <summary>
    /// Gets points count.
    /// </summary>
    public int PointCount
    {
      get { return this.points.Count; }
    }

    /// <summary>
    /// Gets edges count.
    /// </summary>
    public int LineCount
    {
      // A closed ring has as many edges as vertices. The last edge goes from the final point back
      // to point 0.
      get { return this.points.Count; }
    }

    /// <summary>
    /// Gets value indicating whether the polygon is clockwise.
    /// </summary>
    public bool IsClockwise
    {
      get { return PolygonTools.IsClockwise(this.points); }
    }

    /// <summary>
    /// Gets perimeter of the polygon.
    /// </summary>
    public double Perimeter
    {
      get { return PolygonTools.Perimeter(this.points); }
    }

    /// <summary>
    /// Gets area of the polygon.
    /// </summary>
    public double Area
    {
      get { return PolygonTools.PolygonArea(this.points); }
    }

    #endregion

    #region ContainingBox

    /// <summary>
    /// Gets a containing box.
    /// </summary>
    public Box Box
    {
      get { return this.box; }
    }

    #endregion

    #region Static Parse Methods

    /// <summary>
    /// Creates rectangle polygon.
    /// </summary>
    /// <param name="center">Rectangle center.</param>
    /// <param name="width">Rectanle width.</param>
    /// <param name="height">Rectangle height.</param>
    /// <param name="clockwise">
    /// If it is true then the created polygon is clockwise,
    /// otherwise the polygon is counter-clockwise.
    /// </param>
    /// <returns>
    /// An instance of created polygon or
    /// null if width or height are invalid.
    /// </returns>
    public static Polygon CreateBox(in Point center, double width, double height, bool clockwise)
    {
      // Avoid zong holes
      if (width <= Epsilon.SpaceEpsilon || height <= Epsilon.SpaceEpsilon)
        return null;

      double centerX = center.X;
      double centerY = center.Y;
      double halfWidth = 0.5 * width;
      double halfHeight = 0.5 * height;

      return clockwise
        ? new Polygon(new[] {
          new Point(centerX - halfWidth, centerY - halfHeight),
          new Point(centerX - halfWidth, centerY + halfHeight),
          new Point(centerX + halfWidth, centerY + halfHeight),
          new Point(centerX + halfWidth, centerY - halfHeight) })
        : new Polygon(new[] {
          new Point(centerX - halfWidth, centerY - halfHeight),
          new Point(centerX + halfWidth, centerY - halfHeight),
          new Point(centerX + halfWidth, centerY + halfHeight),
          new Point(centerX - halfWidth, centerY + halfHeight) });
    }

    /// <summary>
    /// Creates polygon from the specified box.
    /// </summary>
    /// <param name="box">The source box.</param>
    /// <param name="clockwise">
    /// If it is true then the created polygon is clockwise,
    /// otherwise the polygon is counter-clockwise.
    /// </param>
    public static Polygon CreateFromBox(in Box box, bool clockwise)
    {
      if (!box.IsValid)
        return null;

      if (clockwise)
      {
        return new Polygon(new List<Point> {
          box.LeftBottom, box.LeftTop, box.RightTop, box.RightBottom });
      }
      else
      {
        return new Polygon(new List<Point> {
          box.LeftBottom, box.RightBottom, box.RightTop, box.LeftTop });
      }
    }

    /// <summary>
    /// Parses polygon from string value.
    /// </summary>
    /// <param name="value">
    /// String value containing the polygon vertices.
    /// </param>
    /// <returns>
    /// A new instance of polygon or null if points couldn't be parsed.
    /// </returns>
    public static Polygon TryParse(string value)
    {
      if (value == null)
        throw new ArgumentNullException(nameof(value), @"value must not be null");

      var points = CollectionTools.TryParsePointList(value);
      return points == null ? null : CreateFromPoints(points);
    }

    #endregion

    /// <summary>
    /// Converts to string.
    /// </summary>
    /// <returns>Created string.</returns>
    public override string ToString()
    {
      return CollectionTools.ListToString(this.points);
    }

    #region Array elements

    /// <summary>
    /// Gets indexed point.
    /// </summary>
    /// <param name="index">Point index. It must be less than point count.</param>
    /// <returns>Indexed point.</returns>
    public Point this[int index]
    {
      get { return this.points[index]; }
    }

    /// <summary>
    /// Gets indexed point.
    /// </summary>
    /// <param name="pointIndex">Point index. It must be less than point count.</param>
    /// <returns>Indexed point.</returns>
    public Point GetPoint(int pointIndex)
    {
      return this.points[pointIndex];
    }

    /// <summary>
    /// Gets indexed edge.
    /// </summary>
    /// <param name="lineIndex">Line index. It must be less than point count.</param>
    /// <returns>Specified side.</returns>
    public Line GetLine(int lineIndex)
    {
      // The last index wraps to 0 to close the ring. For example, with 4 points, line 3 runs from
      // point 3 to point 0.
      int nextPointIndex = lineIndex < points.Count - 1 ? lineIndex + 1 : 0;
      Point start = points[lineIndex];
      Point end = points[nextPointIndex];
      return Line.CreateLine(in start, in end);
    }

    #endregion

    #region Location Methods

    /// <summary>
    /// Gets containment of the point.
    /// </summary>
    /// <param name="point">Query point.</param>
    /// <returns>Location of the point relatively the polygon.</returns>
    public ContainState TestPoint(in Point point)
    {
      // The box test is a cheap early exit. An invalid box treats every point as Outside.
      if (box.IsValid && box.TestPoint(in point) != ContainState.Outside)
        return PolygonTools.TestPointInPolygon(this.points, in point);

      return ContainState.Outside;
    }

    /// <summary>
    /// Gets containment of the box.
    /// </summary>
    /// <param name="boxToTest">
    /// Query box - result is correct only box is not bigger than this polygon box.
    /// </param>
    /// <returns>Location of the box relatively the polygon.</returns>
    public ContainState TestBox(in Box boxToTest)
    {
      // Per its documentation, the result is correct only when the query box is no larger than
      // this polygon's box.
      if (!this.box.IsValid || !boxToTest.IsValid || this.box.AreDisjointInstable(boxToTest))
        return ContainState.Outside;

      return PolygonTools.TestBoxInPolygon(this.points, in boxToTest);
    }

    /// <summary>
    /// Gets polyline containment inside the polygon.
    /// </summary>
    /// <param name="polyline">Query polyline.</param>
    /// <returns>Location of the polyline relatively the polygon.</returns>
    public ContainState TestPolyline(IList<Point> polyline)
    {
      return PolygonTools.TestPolylineInPolygon(this.points, polyline);
    }

    #endregion

    #region Transform Methods

    /// <summary>
    /// Transforms the polygon using specified transformation. 
    /// </summary>
    /// <param name="trans">Transformation.</param>
    /// <returns>Transformed copy.</returns>
    public Polygon Transform(Trans trans)
    {
      if (trans == null)
        throw new ArgumentNullException(nameof(trans), @"trans must not be null");

      List<Point> transformed = CollectionTools.CreateTransformed(this.points, trans);
      // Transforms can merge vertices. Duplicates are removed before the three-point check so a
      // collapsed shape returns null instead of throwing.
      PolygonTools.PolygonRemoveEqualPoints(transformed);

      return transformed.Count < 3 ? null : new Polygon(transformed);
    }

    #endregion

    #region Move Methods

    /// <summary>
    /// Moves the polygon in specified direction and distance.
    /// </summary>
    /// <param name="vector">a move vector.</param>
    /// <returns>New moved polygon.</returns>
    public Polygon Move(in Vector vector)
    {
      // Unlike Transform, this never returns null, because moving keeps points distinct.
      return new Polygon(CollectionTools.CreateMoved(this.points, vector));
    }

    #endregion

    #region Implements IVectorizeable Members

    /// <summary>
    /// Vectorizes the curve into the list of points.
    /// </summary>
    /// <param name="tolerance">Specifies vectorization tolerance.</param>
    /// <returns>Created list of vectors.</returns>
    public List<Point> Vectorize(CurveTolerance tolerance)
    {
      return Vectorize(0);
    }

    #endregion

    #region Implements IReproducible Members

    /// <summary>
    /// Creates transformed copy of the object 
    /// </summary>
    /// <param name="trans">Transformation parameters.</param>
    /// <returns>Created copy of the object.</returns>
    public IReproducible CreateTransformed(Trans trans)
    {
      return this.Transform(trans);
    }

    /// <summary>
    /// Creates moved copy of the object 
    /// </summary>
    /// <param name="vector2D">Vector that moves the object.</param>
    /// <returns>Created copy of the object.</returns>
    public IReproducible CreateMoved(in Vector vector2D)
    {
      return this.Move(in vector2D);
    }

    #endregion

    #region Implements IReversible Members

    /// <summary>
    /// Creates reversed copy of the object 
    /// </summary>
    /// <returns>Created copy of the object.</returns>
    public Polygon Reverse()
    {
      List<Point> reversed = CollectionTools.CreateCopy(this.points);
      // Point 0 stays first and the rest are reversed. For example, A,B,C,D becomes A,D,C,B, which
      // flips orientation while keeping the start vertex.
      if(reversed.Count >= 3)
        reversed.Reverse(1, reversed.Count - 1);

      return new Polygon(reversed); 
    }

    /// <summary>
    /// Creates reversed copy of the object 
    /// </summary>
    /// <returns>Created copy of the object.</returns>
    public IReversible CreateReversed()
    {
      return this.Reverse();
    }

    #endregion

    #region Edges and Descriptions

    /// <summary>
    /// Iterates thru the edges.
    /// </summary>
    /// <param name="receiver">Receiver of gotten boundaries.</param>
    public void GetEdges(Action<ICurveBounded> receiver)
    {
      if (receiver == null)
        throw new ArgumentNullException(nameof(receiver), @"receiver must not be null");

      // Relies on the Vectorize overload, which is expected to repeat the first point at the end.
      // Otherwise the closing edge would not be reported.
      List<Point> points = this.Vectorize(0);
      for (int i = 1; i < points.Count; i++)
        receiver(new Line(points[i - 1], points[i]));
    }

    /// <summary>
    /// Iterates thru the edges.
    /// </summary>
    /// <param name="receiver">Receiver of gotten boundaries.</param>
    public void GetEdges(Action<ICurve> receiver)
    {
      this.GetEdges((Action<ICurveBounded>)receiver);
    }

    #endregion

    #region Boundaries Methods

    /// <summary>
    /// Gotten boundaries of the converter.
    /// </summary>
    /// <param name="angleStep">Maximum step of turn angle in radians.</param>
    /// <param name="receiver">Receiver of gotten boundaries.</param>
    public void GetBoundaries(double angleStep, PolygonReceiver receiver)
    {
      if (receiver == null)
        throw new ArgumentNullException(nameof(receiver), @"receiver must not be null");
      // The receiver gets a copy, so it may change the list without affecting this polygon.
      receiver(false, CollectionTools.CreateCopy(this.points));
    }

    /// <summary>
    /// Gotten boundaries of the converter.
    /// </summary>
    /// <param name="tolerance">The converter vectorization tolerance.</param>
    /// <param name="receiver">Receiver of gotten boundaries.</param>
    public void GetBoundaries(CurveTolerance tolerance, PolygonReceiver receiver)
    {
      if (tolerance == null)
        throw new ArgumentNullException(nameof(tolerance), @"tolerance must not be null");
      if (receiver == null)
        throw new ArgumentNullException(nameof(receiver), @"receiver must not be null");

      // The tolerance is checked but not used, because polygon edges are already straight.
      receiver(false, CollectionTools.CreateCopy(this.points));
    }

    #endregion

    #region Searchable Points

    /// <summary>
    /// Searches and outputs searchable points.
    /// </summary>
    /// <param name="receiver">The point receiver.</param>
    public void ProcessSearchablePoints(Action<Point, PointSnapTypes> receiver)
    {
      PolylineTools.ProcessSearchablePoints(this.points, receiver);
    }

    #endregion

    /// <summary>
    /// Creates a polygon from a copy of the points, without equal successive points.
    /// Returns null for fewer than three distinct points.
    /// </summary>
    /// <param name="points">The points; the point of closure should not be repeated.</param>
    public static Polygon CreateFromPoints(IList<Point> points)
    {
      if (points == null)
        throw new ArgumentNullException(nameof(points), @"points must not be null");
      var cleared = PolygonTools.PolygonClearEqualPoints(points);
      return cleared.Count < 3 ? null : new Polygon(cleared);
    }

    /// <summary>
    /// Vectorizes the polygon: its points with the first point repeated at the end. The angle step
    /// is ignored, because the outline is exact.
    /// </summary>
    public List<Point> Vectorize(double angleStep)
    {
      var result = new List<Point>(this.points) { Capacity = this.points.Count + 1 };
      result.Add(this.points[0]);
      return result;
    }
  }
}
