using System; // Argument...Exception
using System.Collections.Generic; // List

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
  /// <summary>
  /// Infinite straight line
  /// </summary>
  public sealed partial class Straight : ICurvePath, ICurvePathBased, IReversible
  {
    private readonly Point point;

    private readonly Vector direction;

    #region private constructor

    /// <summary>
    /// The direction is stored normalized; a null vector has no direction, so it throws here.
    /// </summary>
    private Straight(in Point point, in Vector vector)
    {
      if (vector.IsNull)
      {
        throw new ArgumentException("vector must not be null", nameof(vector));
      }

      this.point = point;
      this.direction = vector.Normalized;
    } // Straight(Point, Vector)

    #endregion private constructors

    #region public properties

    /// <summary>
    /// The point
    /// </summary>
    public Point Point => this.point;

    /// <summary>
    /// The direction vector (Normalized)
    /// </summary>
    public Vector Direction => this.direction;    

    #endregion public properties

    public bool IsClosed => false;

    /// <summary>
    /// Constructs a new straight from the given <paramref name="point"/> and <paramref name="vector"/>
    /// </summary>
    /// <param name="point">The point</param>
    /// <param name="vector">The direction vector</param>
    /// <returns>New Straight, or null if an error occurs</returns>
    public static Straight CreateStraight(in Point point, in Vector vector)
    {
      // The public factory gives null instead of throwing on a null vector.
      if (vector.IsNull)
      {
        return null;
      }

      return new Straight(point, vector);
    } // CreateStraight(Point, Vector)

    /// <summary>
    /// Constructs a new straight from the given <paramref name="point"/> and <paramref name="angle"/>
    /// </summary>
    /// <param name="point">The point</param>
    /// <returns>New Straight</returns>
    public static Straight CreateStraight(in Point point, double angle)
    {
      // The angle is in radians, measured from the X axis; for example pi/2 gives direction (0,
      // 1). The unit vector can never be null.
      var vector = new Vector(Math.Cos(angle), Math.Sin(angle));
      return new Straight(point, vector);
    } // CreateStraight(Point, double)

    /// <summary>
    /// Constructs a X-axis straight
    /// </summary>
    public static Straight CreateAxisX()
    {
      return new Straight(Point.Null, Vector.XAxis);
    } // CreateAxisX()

    /// <summary>
    /// Constructs a Y-axis straight
    /// </summary>
    public static Straight CreateAxisY()
    {
      return new Straight(Point.Null, Vector.YAxis);
    } // CreateAxisY()

    /// <summary>
    /// Returns the nearest point on the straight to a given point
    /// </summary>
    public Point NearestPoint(in Point point2D)
    {
      // On an infinite straight the nearest point is always the perpendicular foot.
      return ProjectionPoint(point2D);
    } // NearestPoint(Point)

    public static Straight TryParse(string value)
    {
      if (value == null) { throw new ArgumentNullException(nameof(value), "value must not be null"); }

      var blocks = ParseStringTools.ParseBlocks(value);
      // Expects the two blocks that ToString writes, point first and direction second.
      if ((blocks == null) || (blocks.Length < 2)) { return null; }

      Point parsePoint;
      Vector parseVector;
      if(Point.TryParse(blocks[0], out parsePoint) &&
         Vector.TryParse(blocks[1], out parseVector))
      {
        // A parsed null vector gives null through CreateStraight.
        return CreateStraight(parsePoint, parseVector);
      }

      return null;
    }// TryParse(String)

    public override string ToString()
    {
      // Writes two blocks in the order that TryParse reads them.
      var parseStringTools = new ParseStringTools(2);

      parseStringTools.AppendBlock(this.point.ToString());
      parseStringTools.AppendBlock(this.direction.ToString());

      return parseStringTools.ToString();
    }// ToString()

    #region implementation of interfaces

    #region interface ICurve

    /// <summary>
    /// Returns whether the given 2D point lies on the straight
    /// </summary>
    /// <param name="point2D">The point</param>
    public bool PointIsOnCurve(in Point point2D)
    {
      // The tolerance is strict; a distance of exactly SpaceEpsilon counts as off the straight.
      return this.Distance(point2D) < Epsilon.SpaceEpsilon;
    } // PointIsOnCurve(Point)

    #endregion interface ICurve

    #region Interface IPointProjectionTarget

    /// <summary>
    /// Calculates the orthogonal projection of the given 2D point on the straight
    /// </summary>
    /// <returns>2D point on the straight</returns>
    public Point? Projection(in Point point2D)
    {
      // Always has a value, because every point projects onto an infinite straight.
      return this.ProjectionPoint(in point2D);
    } // Projection(Point)

    #endregion Interface IPointProjectionTarget

    public Vector TangentDirection(in Point point2D)
    {
      // The tangent is the same at every point, so the argument is ignored.
      return direction;
    }

    #region interface IReproducible and interface IReversible

    /// <summary>
    /// Transforms the Straight using the given trans
    /// </summary>
    public IReproducible CreateTransformed(Trans trans)
    {
      return Transform(trans);
    }

    public Straight Transform(Trans trans)
    {
      if (trans == null) { throw new ArgumentNullException(nameof(trans), "trans must not be null"); }

      // create transform
      Point transformPoint = trans.Transform(point);
      // Normalizing right after the transform lets a degenerate transform show up as a null vector
      // and give null below.
      Vector transformVector = trans.Transform(direction).Normalized;

      // Vectors near to each other may be normalized to a null if these are transform to a null vector
      if (!transformVector.IsNull)
      {
        return new Straight(transformPoint, transformVector);
      }

      return null;
    }

    /// <summary>
    /// Clone plus Move(Vector vector2D)
    /// </summary>
    /// <returns>Straight</returns>
    public IReproducible CreateMoved(in Vector vector2D)
    {
      return this.Move(vector2D);
    }

    /// <summary>
    /// Clone plus Reverse()
    /// </summary>
    /// <returns>Straight</returns>
    public IReversible CreateReversed()
    {
      return this.Reverse();
    }

    /// <summary>
    /// Reverses the orientation of the straight
    /// </summary>
    /// <returns>Reversed Straight</returns>
    public Straight Reverse()
    {
      // Keeps the same anchor point; only the direction flips.
      return new Straight(point, direction.Reversed);
    }

    #endregion interface IReproducible and interface IReversible

    #endregion implementation of interfaces

    #region internal and/or static methods

    /// <summary>
    /// Determines whether the orientation of the straight is parallel to the orientation of the given straight
    /// </summary>
    /// <returns><b>true</b> if the two straights have the same orientation, otherwise <b>False</b></returns>
    public bool IsParallelTo(Straight straight)
    {
      if (straight == null) { throw new ArgumentNullException(nameof(straight), "straight must not be null"); }

      return this.direction.IsParallelTo(straight.direction);
    } // IsParallelTo(Straight)

    /// <summary>
    /// Determines whether the orientation of the straight is orthogonal to the orientation of the given straight
    /// </summary>
    /// <returns><b>true</b> if the two straights have orthogonal orientations, otherwise <b>False</b></returns>
    public bool IsOrthogonalTo(Straight straight)
    {
      if (straight == null) { throw new ArgumentNullException(nameof(straight), "straight must not be null"); }

      return this.direction.IsOrthogonalTo(straight.direction);
    } // IsOrthogonalTo(Straight)
    #endregion internal and/or static methods

    #region Interface IVectorizeable

    /// <summary>
    /// Sorts the given points with respect to their position along the straight
    /// </summary>
    /// <param name="points">List of Points</param>
    public void SortAlongDirection(List<Point> points)
    {
      if (points == null) { throw new ArgumentNullException(nameof(points), "points must not be null"); }
      if (points.Count < 2) { return; }
      points.Sort((first, second) => this.SortAlongStraight(first, second));
    } // SortAlongDirection(List<Point>)

    #endregion Interface IVectorizeable

    public Point? IntersectionHorizontalStraight(double horizontalStraightY)
    {
      // A horizontal straight never meets another horizontal, or lies on it, so null is returned.
      if (NumberExtensions.IsEpsilonEqual(this.direction.Y, 0))
      {
        return null;
      }

      // Solves point.Y + t*dir.Y = y for t; for example a point (0,0), a direction (1,1) and y = 2
      // give an x offset of 2.
      double xOffset = ((horizontalStraightY - this.point.Y) * this.direction.X) / this.direction.Y;

      return new Point(this.point.X + xOffset, horizontalStraightY);
    }// IntersectionHorizontalStraight

    public Point? IntersectionVerticalStraight(double verticalStraightX)
    {
      if (NumberExtensions.IsEpsilonEqual(this.direction.X, 0))
      {
        return null;
      }

      // Same as above with the axes swapped; a point (0,0), a direction (2,1) and x = 4 give a y
      // offset of 2.
      double yOffset = ((verticalStraightX - this.point.X) * this.direction.Y) / this.direction.X;

      return new Point(verticalStraightX, this.point.Y + yOffset);
    }// IntersectionVerticalStraight

    ICurvePath ICurvePathBased.CurvePath => this;

    bool ICurvePathBased.ProjectionPointIsOn(in Point point2D)
    {
      // Every projection lies on an infinite straight, so this is always true.
      return true;
    }

    /// <summary>
    /// Creates the straight through two points, directed from the first to the second.
    /// Returns null if the points coincide.
    /// </summary>
    public static Straight CreateStraight(in Point point1, in Point point2)
    {
      Vector vector = point2 - point1;
      return vector.IsNull ? null : new Straight(point1, vector.Normalized);
    }

    /// <summary>
    /// Orthogonal projection of a point onto the straight through linePoint along lineVector.
    /// A null lineVector gives linePoint.
    /// </summary>
    public static Point Projection(in Point linePoint, in Vector lineVector, in Point point2D)
    {
      double length2 = lineVector.DotProduct(lineVector);
      if (length2 < Epsilon.NumericEpsilon)
      {
        return linePoint;
      }
      double t = (point2D - linePoint).DotProduct(lineVector) / length2;
      return linePoint + lineVector * t;
    }

    /// <summary>
    /// The perpendicular foot of the given point on the straight.
    /// </summary>
    public Point ProjectionPoint(in Point point2D)
    {
      // The direction is normalized, so the dot product is the position along the straight.
      return point + direction * (point2D - point).DotProduct(direction);
    }

    /// <summary>
    /// Distance of the given point from the straight.
    /// </summary>
    public double Distance(in Point point2D)
    {
      return Math.Abs(direction.CrossProduct(point2D - point));
    }

    /// <summary>
    /// Creates the straight moved by the given vector.
    /// </summary>
    public Straight Move(in Vector vector2D)
    {
      return new Straight(point + vector2D, direction);
    }

    private int SortAlongStraight(Point first, Point second)
    {
      double d1 = (first - point).DotProduct(direction);
      double d2 = (second - point).DotProduct(direction);
      return d1.CompareTo(d2);
    }
  }
}
