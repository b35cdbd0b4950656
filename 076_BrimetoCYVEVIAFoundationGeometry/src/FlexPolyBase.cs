using System; // ArgumentException / Action / Tuple
using System.Collections.Generic; // List
using System.Collections.ObjectModel; // ReadOnlyCollection

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
  /// <summary>
  /// Polygon with straight sides and the option of curves as sides (e.g.  arcs)
  /// </summary>
  public abstract partial class FlexPolyBase : IVectorizeable, IBoxBounded, IReproducible, IReversible, IPointSearchable
  {
    #region protected delegates

    internal protected delegate FlexPolyBase CreateFunction(List<Point> vertices, List<ICurveBounded> segments);

    #endregion protected delegates

    #region private fields and constructors

    /// <summary>
    /// Points at the end of each segment (separated by a curve)
    /// </summary>
    private readonly ReadOnlyCollection<Point> vertices;

    /// <summary>
    /// Curves of the path
    /// </summary>
    private readonly ReadOnlyCollection<ICurveBounded> curves;

    /// <summary>
    /// Box around all including curve segments
    /// </summary>
    private readonly Box box;

    #endregion private fields and constructors

    #region public properties

    /// <summary>
    /// Number of segments of the object
    /// </summary>
    public abstract int SegmentCount { get; }

    /// <summary>
    /// Number of vertices in the collection
    /// </summary>
    public int VertexCount => this.vertices.Count;

    #endregion public properties

    #region implementation of interfaces

    #region interface IVectorizeable

    public abstract List<Point> Vectorize(double angleStep);

    public abstract List<Point> Vectorize(CurveTolerance tolerance);

    #endregion interface IVectorizeable

    #region interface IBoxBounded

    /// <summary>
    /// Property Extent gets the extent (range of coordinate values in both axes) of the poly
    /// </summary>
    /// <value>Extent as Box</value>
    public Box Box
    {
      get { return box; }
    } // Box

    #endregion interface IBoxBounded

    #region interface IReproducible

    /// <summary>
    /// Transforms the Path using the given trans, this class should implement IReproducible but
    /// C# doesn't allow you to define a return type explicitly defined in subclasses.
    /// </summary>
    /// <returns>Copy of <see cref="FlexPoly"/> after the trans operation</returns>
    public abstract IReproducible CreateTransformed(Trans trans);

    /// <summary>
    /// Moves the Path, this class should implement IReproducible but
    /// C# doesn't allow you to define a return type explicitly defined in subclasses.
    /// </summary>
    /// <returns>Copy of the <see cref="FlexPoly"/> after the move operation</returns>
    public abstract IReproducible CreateMoved(in Vector vector2D);

    #endregion interface IReproducible

    #region interface IReversible

    /// <summary>
    /// Reverses the orientation of the PathBased, this class should implement IReversible but
    /// C# doesn't allow you to define a return type explicitly defined in subclasses.
    /// </summary>
    /// <returns>Copy of the <see cref="FlexPoly"/> after the reverse operation</returns>
    public abstract IReversible CreateReversed();

    #endregion interface IReversible

    #region interface IPointSearchable

    /// <summary>
    /// Process all points of the FlexPolyBase, this class should implement IPointSearchable but
    /// C# doesn't allow you to define a return type explicitly defined in subclasses.
    /// </summary>
    /// <param name="receiver">implementation of Action</param>
    public abstract void ProcessSearchablePoints(Action<Point, PointSnapTypes> receiver);

    #endregion interface IPointSearchable

    #endregion implementation of interfaces

    #region public Lists and Collections

    public IList<Point> Vertices => vertices;

    public IList<ICurveBounded> Curves => curves;

    #endregion public Lists and Collections
    public bool ContainsCurves
    {
      get
      {
        // Lines and null entries count as straight sides; only a real curve makes this true.
        if (curves == null)
        {
          return false;
        }

        foreach (var curve in curves)
        {
          if (curve != null && !(curve is Line))
          {
            return true;
          }
        }

        return false;
      }
    }

    protected bool RawIsClockwise
    {
      get
      {
        IList<Point> vertexList;
        if (ContainsCurves)
        {
          // Curved sides are first flattened with an 11.25 degree step (pi/16); a failed
          // flattening reads as not clockwise.
          vertexList = this.VectorizeAsPolygon(MathTools.FairAngleStep, null);
        }
        else
        {
          vertexList = this.vertices;
        }

        return vertexList != null && PolygonTools.IsClockwise(vertexList);
      }
    }

    #region public methods (as necessary)

    /// <summary>
    /// Creates a text string that can be used to recreate the path by using <see cref="FlexPoly.ListTryParse"/>
    /// </summary>
    public override string ToString()
    {
      var parseStringTools = new ParseStringTools(2);
      parseStringTools.AppendBlock(CollectionTools.ListToString(vertices));
      parseStringTools.AppendBlock(CurveDynamicStore.ListToString(curves));

      return parseStringTools.ToString();
    } // ToString()

    /// <summary>
    /// Returns the vertex with the given index in the flex poly.
    /// </summary>
    /// <returns>Point</returns>
    public Point GetVertex(int index)
    {
        // No range check, unlike GetCurve; an out-of-range index throws from the collection.
        return this.vertices[index];
    }

    public ICurveBounded GetCurve(int index)
    {
      if (curves == null)
      {
        return null;
      }

      // Returns null for missing or out-of-range entries, which callers treat as a straight side.
      if (index < 0 || index >= curves.Count)
      {
        return null;
      }

      return curves[index];
    }

    /// <summary>
    /// Returns the segment with the given index (Line or Curve, if <b>null</b> is returned then the requested segment
    /// was not found)
    /// </summary>
    public ICurveBounded GetSegment(int index)
    {
      if (index < 0 || index >= SegmentCount)
      {
        throw new ArgumentException("required index >= 0 && index < this.SegmentCount", nameof(index));
      }

      var curve = GetCurve(index);
      if (curve != null) { return curve; }

      // The last segment wraps to vertex 0, which closes the polygon; for example with 4 vertices
      // segment 3 runs from vertex 3 to vertex 0.
      int pointIndex = (index < (vertices.Count - 1)) ? index + 1 : 0;
      var point1 = vertices[index];
      var point2 = vertices[pointIndex];
      // A straight side is built fresh on every call, so the same instance is not returned twice.
      return new Line(point1, point2);
    }

    /// <summary>
    /// Checks if a point is on any segment of the flex poly
    /// </summary>
    /// <param name="point2D">Point to check</param>
    /// <returns><b>True</b> if the point is contained in the flex poly</returns>
    public bool PointIsOn(in Point point2D)
    {
      int segmentCount = this.SegmentCount;
      for (int i = 0; i < segmentCount; i++)
      {
        if (this.GetSegment(i).PointIsOnCurve(point2D))
        {
          return true;
        }
      }

      return false;
    } // PointIsOn(Point)

    /// <summary>
    /// Converts the contained path segments and the points of the flex poly into a list of ICurveBounded containing
    /// all curves and lines around the polygon
    /// </summary>
    /// <returns>Curves around the polygon</returns>
    public List<ICurveBounded> ToCurveList()
    {
      int segmentCount = this.SegmentCount;
      // The list is sized to the segment count because exactly one entry is added per segment.
      var curveList = new List<ICurveBounded>() { Capacity = segmentCount };
      for (int i = 0; i < segmentCount; i++)
      {
        curveList.Add(this.GetSegment(i));
      }

      return curveList;
    } // ToCurveList()

    #endregion public methods (as necessary)

    /// <summary>
    /// Reverses the orientation of the FlexPoly
    /// </summary>
    /// <returns>Clone of the reversed <see cref="FlexPoly"/></returns>
    protected FlexPolyBase RawPolygonReverse(CreateFunction creator, bool closed)
    {
      var resultVertices = CollectionTools.CreateCopy(vertices);

      if(closed)
      {
        if (resultVertices.Count >= 3)
        {
          // The first vertex stays in place so that the closed ring starts at the same point; for
          // example A,B,C,D becomes A,D,C,B.
          resultVertices.Reverse(1, resultVertices.Count - 1); // Keep the first point, but only if it is closed.
        }

        List<ICurveBounded> closedResultCurves = null;
        if (curves != null)
        {
          closedResultCurves = new List<ICurveBounded>() { Capacity = curves.Count };
          foreach (var curve in curves)
          {
            // Each curve is reversed on its own and the list order is then reversed, so curves
            // still line up with their reversed sides; null entries keep their place.
            closedResultCurves.Add(curve != null ? (ICurveBounded)curve.CreateReversed() : null);
          }

          closedResultCurves.Reverse();
        }

        return creator(resultVertices, closedResultCurves);
      }

      // An open path has no fixed start, so the whole vertex list is reversed.
      resultVertices.Reverse(); // Reverse whole list of points because, it is not closed.

      List<ICurveBounded> openResultCurves = null;
      if (curves != null)
      {
        openResultCurves = new List<ICurveBounded>() { Capacity = curves.Count };
        foreach (var curve in curves)
        {
          openResultCurves.Add(curve != null ? (ICurveBounded)curve.CreateReversed() : null);
        }

        openResultCurves.Reverse();
      }

      return creator(resultVertices, openResultCurves);
    } // RawPolygonReverse(CreateFunction, bool)

    protected FlexPolyBase RawPolylineReverse(CreateFunction creator)
    {
      var resultVertices = CollectionTools.CreateCopy(vertices);

      // Lists with fewer than two vertices read the same either way.
      if (resultVertices.Count >= 2)
      {
        resultVertices.Reverse(); // Reverse whole list of points because, it is not closed.
      }

      List<ICurveBounded> openResultCurves = null;
      if (curves != null)
      {
        openResultCurves = new List<ICurveBounded>() { Capacity = curves.Count };
        foreach (var curve in curves)
        {
          openResultCurves.Add(curve != null ? (ICurveBounded)curve.CreateReversed() : null);
        }

        openResultCurves.Reverse();
      }

      return creator(resultVertices, openResultCurves);
    } // RawPolylineReverse(CreateFunction)

    /// <summary>
    /// Checks if a point is within the path
    /// </summary>
    /// <param name="point">Point</param>
    /// <returns>Containment state</returns>
    protected ContainState RawPolygonTestPoint(Point point)
    {
      // The quick box check rejects far points before the more costly polygon test.
      if (this.Box.TestPoint(point) == ContainState.Outside)
      {
        return ContainState.Outside;
      }

      if (ContainsCurves)
      {
        // Curved sides need the curved test; a plain vertex test would cut through arcs.
        return this.CurvedPolygonTestPoint(point);
      }

      return PolygonTools.TestPointInPolygon(vertices, point);
    } // RawPolygonTestPoint(Point)

    /// <summary>
    /// Checks if the path contains another path either disjoint or overlapping
    /// </summary>
    /// <param name="polygon">Path to be compare</param>
    /// <returns>Containment state</returns>
    protected ContainState RawContains(FlexPolyBase polygon)
    {
      var containsBox = this.Box;
      var otherBox = polygon.Box;
      // Disjoint boxes cannot overlap, so the intersection work is skipped.
      if (containsBox.AreDisjoint(otherBox))
      {
        return ContainState.Outside;
      }

      if (ContainsCurves || polygon.ContainsCurves)
      {
        return this.RawCurvedContains(polygon);
      }
      else
      {
        return PolygonTools.TestPolygonInPolygon(vertices, polygon.vertices);
      }
    } // RawContains(FlexPoly)

    #region internal methods

    /// <summary>
    /// Converts a <see cref="FlexPolyBase"/> object to a list of Points by using Vectorize shorthands.
    /// </summary>
    /// <param name="angleStep">Steps used to approximate the BaseCurve, since we need a polygon</param>
    /// <returns>List of points in the path</returns>
    /// <remarks>
    /// This is specifically for internal use in use-cases where this is appropriate.
    /// </remarks>
    protected List<Point> VectorizeAsPolygon(double angleStep, CurveTolerance tolerance)
    {
      // No refine point is passed here, so only the flattening settings take effect.
      return this.InternalVectorizeAsPolygon(angleStep, null, tolerance);
    } // VectorizeAsPolygon(double)

    #endregion internal methods

    private partial class SegmentVectorized
    {
      private readonly ICurveBounded curve;
      private readonly List<Point> points;

      internal SegmentVectorized(ICurveBounded curve, List<Point> points)
      {
        this.curve = curve;
        this.points = points;
      }

      internal IEnumerable<Point> Points => points;

      /// <summary>
      /// Removes the trailing points of this segment that coincide with the first point of the next
      /// segment, so that the joined ring has no doubled corner point.
      /// </summary>
      internal void ResolveCorner(SegmentVectorized next)
      {
        if (next.points.Count == 0)
        {
          return;
        }
        Point corner = next.points[0];
        while (points.Count > 1 && points[points.Count - 1].IsEpsilonEqual(corner))
        {
          points.RemoveAt(points.Count - 1);
        }
      }
    }

    private static void RefineCorners(IList<SegmentVectorized> segments)
    {
      for(int i = 0; i < segments.Count; i++)
      {
        var previousIndex = (i == 0) ? segments.Count - 1 : i - 1;
        // Every segment settles its corner with the next one, and the last wraps to the first, so
        // the ring is closed.
        segments[previousIndex].ResolveCorner(segments[i]);
      }
    }

    private List<Point> InternalVectorizeAsPolygon(double angleStep, Tuple<ICurveBounded, Point> refinePoint, CurveTolerance tolerance)
    {
      if (!ContainsCurves)
      {
        // A copy is returned so that callers may change the list without touching the vertices.
        return CollectionTools.CreateCopy(vertices);
      }

      var vertexCount = vertices.Count;
      var segments = new List<SegmentVectorized>() { Capacity = vertexCount };

      for (int i = 0; i < vertexCount; i++)
      {
        var curve = GetCurve(i);

        List<Point> points;
        if (curve != null)
        {
          points = (tolerance != null) ? curve.Vectorize(tolerance) : curve.Vectorize(angleStep);
          // Matching is by reference, so only the very curve instance given gets the extra point.
          if(refinePoint != null && refinePoint.Item1 == curve)
          {
            var refinePointAsParameter = refinePoint.Item2;
            PolylineTools.InsertPoint(points, refinePointAsParameter);
          }
          // The end point of a curve is the start of the next segment, so dropping it avoids a
          // duplicate vertex.
          CollectionTools.RemoveLast(points); // Remove redundant last point in each curved segment.
        }
        else
        {
          // A straight side adds only its start vertex; the next segment supplies the end.
          points = new List<Point> { vertices[i] };
        }

        segments.Add(new SegmentVectorized(curve, points));
      }

      RefineCorners(segments);

      var resultPoints = new List<Point>();
      foreach(var segment in segments)
      {
        resultPoints.AddRange(segment.Points);
      }

      return resultPoints;
    } // InternalVectorizeAsPolygon(double)

    private ContainState RawCurvedContains(FlexPolyBase polygon)
    {
      #region Check if any of the (real) curve segments intersect.

      int vertexCountOfThis = this.VertexCount;
      int vertexCountOfOther = polygon.VertexCount; ;
      for (int i = 0; i < vertexCountOfThis; i++)
      {
        ICurveBounded thisCurve = this.GetCurve(i);
        if (thisCurve != null)
        {
          var thisBox = thisCurve.Box;
          for (int j = 0; j < vertexCountOfOther; j++)
          {
            ICurveBounded otherCurve = polygon.GetCurve(j);
            if (otherCurve != null)
            {
              var otherBox = otherCurve.Box;
              if (!thisBox.AreDisjoint(otherBox))
              {
                // Any crossing between real curves is reported as an overlap (Inside) straight
                // away.
                var intersections = Intersections.Intersection(thisCurve, otherCurve);
                if ((intersections != null) && (intersections.Count > 0))
                {
                  return ContainState.Inside;
                }
              }
            }
          }
        }
      }

      #endregion Check if any of the (real) curve segments intersect.

      #region Check if either path is within the other path

      // Both shapes are flattened with the same 7.5 degree step (pi/24), so they compare at the
      // same resolution.
      List<Point> thisVertexList = this.VectorizeAsPolygon(MathTools.DefaultAngleStep, null);
      List<Point> otherVertexList = polygon.VectorizeAsPolygon(MathTools.DefaultAngleStep, null);

      return PolygonTools.TestPolygonInPolygon(thisVertexList, otherVertexList);
      #endregion Check if either path is within the other path
    } // RawCurvedContains(FlexPoly)

    protected FlexPolyBase RawTransform(Trans trans, CreateFunction creator)
    {
      var testValueVertice = CollectionTools.CreateTransformed(vertices, trans);

      List<ICurveBounded> testCurves = null;
      if (null != curves)
      {
        testCurves = new List<ICurveBounded>() { Capacity = curves.Count };
        foreach (var curve in curves)
        {
          // Null entries stay null so that the curve indexes still match the vertex indexes.
          testCurves.Add(curve != null ? (ICurveBounded)curve.CreateTransformed(trans) : null);
        }
      }

      return creator(testValueVertice, testCurves);
    }

    protected FlexPolyBase RawMove(Vector vector, CreateFunction creator)
    {
      var testValueVertice = CollectionTools.CreateMoved(vertices, vector);

      List<ICurveBounded> testCurves = null;
      if (null != curves)
      {
        testCurves = new List<ICurveBounded>() { Capacity = curves.Count };
        foreach (var curve in curves)
        {
          testCurves.Add(curve != null ? (ICurveBounded)curve.CreateMoved(vector) : null);
        }
      }

      return creator(testValueVertice, testCurves);
    }

    protected static FlexPolyBase RawTryParse(string value, CreateFunction creator)
    {
      var blocks = ParseStringTools.ParseBlocks(value);
      if ((blocks == null) || (blocks.Length < 2)) { return null; }

      #region Parse Points on path

      // If the point block does not parse, the result is null; the curve block is parsed and
      // passed on even when it is empty.
      var testValueVertice = CollectionTools.TryParsePointList(blocks[0]);
      if (testValueVertice != null)
      {
        var testValueSegments = CurveDynamicStore.ListTryParse(blocks[1]);
        return creator(testValueVertice, testValueSegments);
      }

      #endregion Parse points on path

      return null;
    }

    /// <summary>
    /// Stores the vertices and the curves; a curve list without any curve is stored as null.
    /// The box covers the vertices and all curves.
    /// </summary>
    protected FlexPolyBase(IList<Point> vertices, IList<ICurveBounded> curves)
    {
      if (vertices == null)
      {
        throw new ArgumentNullException(nameof(vertices), "vertices must not be null");
      }
      this.vertices = new ReadOnlyCollection<Point>(CollectionTools.CreateCopy(vertices));
      if (curves != null)
      {
        foreach (var curve in curves)
        {
          if (curve != null)
          {
            this.curves = new ReadOnlyCollection<ICurveBounded>(CollectionTools.CreateCopy(curves));
            break;
          }
        }
      }
      Box vertexBox = vertices.Count > 0 ? Box.CreateBox(vertices) : new Box();
      this.box = this.curves == null ? vertexBox : vertexBox.Expand(Box.CreateBox(this.curves));
    }

    /// <summary>
    /// Point test for outlines with curved sides: the outline is flattened finely and the point
    /// is tested against the flattened ring.
    /// </summary>
    private ContainState CurvedPolygonTestPoint(Point point)
    {
      List<Point> ring = this.VectorizeAsPolygon(MathTools.FineAngleStep, null);
      return ring == null ? ContainState.Outside : PolygonTools.TestPointInPolygon(ring, point);
    }

    /// <summary>
    /// Vectorizes with the default angle step, see <see cref="MathTools.DefaultAngleStep"/>.
    /// </summary>
    public List<Point> Vectorize() => Vectorize(MathTools.DefaultAngleStep);
  }// class FlexPolyBase
}
