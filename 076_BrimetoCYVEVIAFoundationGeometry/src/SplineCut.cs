using System; // Argument...Exception
using System.Collections.Generic; // List

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
  /// <summary>
  /// Represents the part of the 2D spline between both given points on the spline
  /// </summary>
  public sealed class SplineCut : ICurveBounded
  {
    #region private fields and constructors

    /// <summary>
    /// Base spline that this class is based on
    /// </summary>
    private readonly D3SplineCut baseSplineCut;

    /// <summary>
    /// Constructs a new 2D spline from the given 3D spline (z must be 0)
    /// </summary>
    private SplineCut(D3SplineCut baseSplineCut)
    {
      // Wraps a 3D spline cut; every 2D query converts to 3D and back, so callers must only pass
      // cuts whose z is 0 through this path.
      this.baseSplineCut = baseSplineCut ?? throw new ArgumentNullException(nameof(baseSplineCut));

    } // SplineCut()

    /// <summary>
    /// The geometric properties all forward to the base cut, which gives a 2D view of the same
    /// curve at no extra cost.
    /// </summary>
    public double Length => baseSplineCut.Length; // ICurve.Length

    public bool IsClosed => baseSplineCut.IsClosed; // ICurve.IsClosed

    /// <summary>
    /// ToPoint drops the z coordinate, which is meaningful only because the base cut is kept in the
    /// drawing plane.
    /// </summary>
    public Point BeginPoint => baseSplineCut.BeginPoint.ToPoint();// ICurve.BeginPoint

    public Point EndPoint => baseSplineCut.EndPoint.ToPoint(); // ICurve.EndPoint

    public Point Midpoint => baseSplineCut.Midpoint.ToPoint(); // ICurve.Midpoint

    public Vector TangentBegin => baseSplineCut.TangentBegin.ToVector(); // ICurve.TangentBegin

    public Vector TangentEnd => baseSplineCut.TangentEnd.ToVector(); // ICurve.TangentEnd

    public Box Box => baseSplineCut.Box.ToBox(); // ICurveBounded.Box

    /// <summary>
    /// Exposes the wrapped cut to the assembly without conversion; it is the same instance, not a
    /// copy.
    /// </summary>
    internal D3SplineCut BaseSplineCut => baseSplineCut;

    #endregion private fields and constructors

    #region public methods (as necessary)

    /// <summary>
    /// Compares the internal, base curve and direction values of both SplineCuts for equality
    /// </summary>
    /// <returns> <b>true</b> if the values are equal otherwise <b>false</b></returns>
    public static bool AreEqual(SplineCut spline1, SplineCut spline2)
    {
      // Reference equality covers both the same instance and two nulls, so two null arguments
      // count as equal.
      if (spline1 == spline2)
      {
        return true;
      }

      // Exactly one null argument can reach this point, and that pair is never equal.
      if ((spline1 == null) || (spline2 == null))
      {
        return false;
      }

      if (spline1 == spline2)
      {
        // Same object
        return true;
      }

      // Equality includes direction, so a cut and its reversed copy are not equal here, though
      // they are congruent.
      return D3SplineCut.AreEqual(spline1.baseSplineCut, spline2.baseSplineCut);
    } // AreEqual(SplineCut, SplineCut)

    /// <summary>
    /// Compares the internal base curve for equality, ignores direction values
    /// </summary>
    public static bool AreCongruent(SplineCut spline1, SplineCut spline2)
    {
      // Unlike AreEqual, null arguments are rejected here rather than compared.
      if (spline1 == null) { throw new ArgumentNullException(nameof(spline1), "spline1 must not be null"); }
      if (spline2 == null) { throw new ArgumentNullException(nameof(spline2), "spline2 must not be null"); }

      if (spline1 == spline2)
      {
        // Same object
        return true;
      }

      // Direction is ignored, so a cut and its reversed copy count as congruent.
      return D3SplineCut.AreCongruent(spline1.baseSplineCut, spline2.baseSplineCut);
    } // AreCongruent(SplineCut, SplineCut)

    #endregion public methods (as necessary)

    #region implementation of interfaces

    #region interface ICurve

    /// <summary>
    /// Returns the allocation of the position of the given point to the piece of spline
    /// </summary>
    public Vector TangentDirection(in Point point2D)
    {
      // The point is lifted into 3D with the spline's plane in mind, and the resulting tangent is
      // projected back to 2D.
      return baseSplineCut.TangentDirection(new D3Point(point2D)).ToVector();
    } // TangentDirection(Point)

    /// <summary>
    /// Returns the minimum distance between the 2D spline and the given point with perpendicular reference
    /// in relation to the drawing plane
    /// </summary>
    public double Distance(in Point point2D)
    {
      return baseSplineCut.Distance(new D3Point(point2D));
    } // Distance(Point)

    /// <summary>
    /// Returns the nearest point on the spline to a given point
    /// </summary>
    /// <param name="point2D">The point</param>
    public Point NearestPoint(in Point point2D)
    {
      return baseSplineCut.NearestPoint(new D3Point(point2D)).ToPoint();
    } // NearestPoint(Point)

    /// <summary>
    /// Returns whether the spline includes the given 2D point
    /// </summary>
    public bool PointIsOnCurve(in Point point2D)
    {
      return baseSplineCut.PointIsOnCurve(new D3Point(point2D));
    } // PointIsOnCurve(Point)

    #endregion interface ICurve

    #region interface ICurveBounded

    /// <summary>
    /// Creates a new spline of the part between the given points (point on spline)
    /// </summary>
    /// <returns>New cut spline, or null if the Trim operation was performed when the spline is closed</returns>
    /// <exception cref="Brimeto.CYVEVIA.Foundation.Geometry.PointNotOnCurveException">
    /// If one of the points isn't on the spline
    /// </exception>
    public ICurveBounded CutPart(in Point startPoint, in Point stopPoint)
    {
      // The cut is made on the whole base spline, not on this trimmed piece, so the points may lie
      // outside the current cut; a null result from ToSpline is passed through as null.
      return baseSplineCut.BaseSpline.ToSpline()?.CutPart(startPoint, stopPoint);
    } // CutPart(Point, Point)

    #endregion interface ICurveBounded

    #region interface IVectorizeable

    /// <summary>
    /// Sorts the given points with respect to their position along the segment
    /// </summary>
    public void SortAlongDirection(List<Point> points)
    {
      if (points == null) { throw new ArgumentNullException(nameof(points), "points must not be null"); }

      // Sorting follows the whole base spline, because parameters along the full curve order
      // points that lie anywhere on it.
      var spline2DVectorize = new D3SplineVectorize(baseSplineCut.BaseSpline);
      // The angle step is pi/24 (7.5 degrees); if vectorizing fails, the list is left unsorted and
      // no error is reported.
      if (spline2DVectorize.Create(MathTools.DefaultAngleStep))
      {
        spline2DVectorize.SortAlongSpline(points);
      }
    } // SortAlongDirection(List<Point>)

    /// <summary>
    /// Converts the spline into a set of points that represent the curve
    /// </summary>
    /// <param name="angleStep">The step of the arc angle</param>
    /// <returns>The vectorized spline is a list of 2D points, or null if the spline cut isn't complete</returns>
    public List<Point> Vectorize(double angleStep)
    {
      // A null result is passed on unchanged, so callers must handle an incomplete cut.
      var d3PointList = baseSplineCut.Vectorize(angleStep);
      if (d3PointList == null) { return null; }

      return CollectionTools.ToPointList(d3PointList);
    } // Vectorize(double)

    /// <summary>
    /// Converts the spline into a set of points that represent the curve
    /// </summary>
    /// <param name="tolerance">The vectorize tolerances</param>
    /// <returns>The vectorized spline is a list of 2D points, or null if the spline cut isn't complete</returns>
    public List<Point> Vectorize(CurveTolerance tolerance)
    {
      var d3PointList = baseSplineCut.Vectorize(tolerance);
      if (d3PointList == null) { return null; }

      return CollectionTools.ToPointList(d3PointList);
    } // Vectorize(CurveTolerance)

    #endregion interface IVectorizeable

    #region interface IReproducible and interface IReversible

    /// <summary>
    /// Transforms the spline using the given trans
    /// </summary>
    /// <returns>Clone of the spline after the trans operation</returns>
    public SplineCut Transform(Trans trans)
    {
      // A Trans that cannot be expressed in 3D gives null, and callers must check for it.
      var trans3D = D3Trans.CreateFromTrans(trans);
      if (trans3D == null) { return null; }

      var trimedSpline = baseSplineCut.Transform(trans3D);
      if (trimedSpline == null) { return null; }

      return new SplineCut(trimedSpline);
    } // Transform(Trans)

    /// <summary>
    /// Clone plus Transform(Trans trans)
    /// </summary>
    /// <returns>SplineCut</returns>
    public IReproducible CreateTransformed(Trans trans)
    {
      return this.Transform(trans);
    }

    /// <summary>
    /// Moves the spline
    /// </summary>
    /// <returns>Clone of the cut spline after the move operation</returns>
    public SplineCut Move(in Vector vector2D)
    {
      // A moved cut is always produced; only the 2D components of the vector are lifted, so z
      // stays 0.
      var movedSpline = baseSplineCut.Move(new D3Vector(vector2D));
      return new SplineCut(movedSpline);
    } // Move(Vector)

    /// <summary>
    /// Clone plus Move(Vector vector2D)
    /// </summary>
    /// <returns>SplineCut</returns>
    public IReproducible CreateMoved(in Vector vector2D)
    {
      return this.Move(vector2D);
    }

    /// <summary>
    /// Reverses the orientation of the SplineCut
    /// </summary>
    /// <returns>Clone of the reversed <see cref="SplineCut"/></returns>
    public SplineCut Reverse()
    {
      // A null from the base reversal is passed on as null instead of being wrapped.
      var reversedSpline = baseSplineCut.Reverse();
      if (reversedSpline == null) { return null; }

      return new SplineCut(reversedSpline);
    } // Reverse()

    /// <summary>
    /// Clone plus Reverse()
    /// </summary>
    /// <returns>SplineCut</returns>
    public IReversible CreateReversed()
    {
      return this.Reverse();
    }

    #endregion interface IReproducible and interface IReversible

    #region interface IPointProjectionTarget

    /// <summary>
    /// Find the orthogonal projection of the given 2D point onto the SplineCut
    /// </summary>
    /// <param name="point2D">The point</param>
    ///<returns>Null if no projection of the point to the SplineCut was found</returns>
    public Point? Projection(in Point point2D)
    {
      var projection = baseSplineCut.Projection(new D3Point(point2D));
      if (projection.HasValue)
      {
        return projection.Value.ToPoint();
      }

      return null;
    } // Projection(Point)

    #endregion interface IPointProjectionTarget

    #endregion implementation of interfaces

    #region internal and/or static methods

    /// <summary>
    /// Converts the 2D to a 3D spline cut
    /// </summary>
    /// <returns>3D SplineCut</returns>
    public D3SplineCut ToD3SplineCut()
    {
      // Returns the wrapped instance itself, so the result shares state with this cut.
      return baseSplineCut;
    } // ToD3SplineCut()

    /// <summary>
    /// Converts the 2D to a 3D spline cut
    /// </summary>
    /// <returns>3D SplineCut</returns>
    public D3SplineCut ToD3SplineCut(double z)
    {
      // Moves the cut out of the drawing plane by z; with z = 0 it returns a moved copy at the
      // same place.
      return baseSplineCut.Move(new D3Vector(0, 0, z));
    } // ToD3SplineCut(double)

    /// <summary>
    /// Only the two end points are offered for snapping; for a closed cut both lie at the same
    /// spot.
    /// </summary>
    public void ProcessSearchablePoints(Action<Point, PointSnapTypes> receiver)
    {
      if (receiver == null) { throw new ArgumentNullException(nameof(receiver), "receiver must not be null"); }
      receiver(this.BeginPoint, PointSnapTypes.Endpoint);
      receiver(this.EndPoint, PointSnapTypes.Endpoint);
    } // ProcessSearchablePoints(Action<Point, PointSnapTypes>)

    /// <summary>
    /// Skips every check except the null check; the caller must guarantee that the cut lies in the
    /// z = 0 plane.
    /// </summary>
    internal static SplineCut CreateUnchecked(D3SplineCut baseSplineCut)
    {
      return new SplineCut(baseSplineCut);
    }

    #endregion internal and/or static methods
  }
}
