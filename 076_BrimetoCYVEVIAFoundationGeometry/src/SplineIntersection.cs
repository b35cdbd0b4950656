using System; // ArgumentNullException
using System.Collections.Generic; // List

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
  /// <summary>
  /// Calculates the intersection points of a spline with a curve
  /// </summary>
  internal partial class SplineIntersection
  {
    #region private fields and constructors

    /// <summary>
    /// Interface to a spline, e.g. Spline3D or B3Spline
    /// </summary>
    private readonly ID3Spline spline;

    /// <summary>
    /// The curve (e.g. arc or straight) that the spline is intersected with
    /// </summary>
    private readonly ICurve curve;

    /// <summary>
    /// Result: list of points where the spline intersects the curve
    /// </summary>
    private List<Point> intersectionPoints;

    /// <summary>
    /// Constructor for a SplineIntersection calculator
    /// </summary>
    /// <param name="spline">Id3spline, typically spline3d or b3spline</param>
    /// <param name="curve">The curve</param>
    internal SplineIntersection(ID3Spline spline, ICurve curve)
    {
      // Both inputs are required because every sample distance is measured from the spline to the
      // curve.
      this.spline = spline ?? throw new ArgumentNullException(nameof(spline), "spline must not be null");
      this.curve = curve ?? throw new ArgumentNullException(nameof(curve), "curve must not be null");
    } // SplineIntersection(Id3spline, ICurve)

    #endregion private fields and constructors

    #region internal methods

    /// <summary>
    /// Calculate the intersections
    /// </summary>
    /// <returns>Null if no intersections are found</returns>
    internal List<Point> Calculate()
    {
      // Samples the spline and stores each sample's parameter and its distance to the curve, which
      // the later root search uses.
      var splinePoints = CalcSplinePoints();
      int pointCount = (splinePoints != null) ? splinePoints.Length : 0;

      // At least two samples are needed to form even one interval to search for a sign change.
      if (pointCount < 2)
      {
        // The calculation of the discrete points failed or the spline is just a point
        // This should never happen!
        return null;
      }

      // Reset before every run so that results from an earlier Calculate call never carry over.
      intersectionPoints = new List<Point>();

      Calculate(splinePoints);

      // An empty result is reported as null, not as an empty list, so callers check for null only.
      if (intersectionPoints == null || intersectionPoints.Count <= 0)
      {
        return null;
      }

      return intersectionPoints;
    } // Calculate()

    #endregion internal methods

    #region private methods

    /// <summary>
    /// Calculates the vectorized spline
    /// </summary>
    /// <returns>Array of SplinePoints</returns>
    private SplinePoint[] CalcSplinePoints()
    {
      var spline2DVectorize = new D3SplineVectorize(spline);
      // The same 7.5 degree step (pi/24) as SortAlongDirection, so both work on the same sampling
      // density.
      if (!spline2DVectorize.Create(MathTools.DefaultAngleStep))
      {
        // This error should never happen!
        return null;
      }

      // Store vectorized spline in a simple array
      var result = new SplinePoint[spline2DVectorize.OverallPointCount];

      // This receiver is used for the vectorizing of the spline
      int currentIndex = 0;
      spline2DVectorize.GenerateResult((p, u) =>
      {
        var point = p.ToPoint();
        // Each sample stores its distance to the curve, so later steps can find where the spline
        // approaches it without querying the curve again.
        var distance = curve.Distance(point);
        var sp = new SplinePoint
        {
          Point = point,
          Parameter = u,
          Distance = distance
        };

        result[currentIndex] = sp;
        ++currentIndex;
      });

      return result;
    } // CalcSplinePoints()

    /// <summary>
    /// Start the calculation at a known point at the given spline
    /// </summary>
    /// <param name="point">A point on the spline</param>
    private void Calculate(in Point point)
    {
      // Converts the known point to a spline parameter so the search can start at that parameter.
      var u = spline.ParameterFromPoint(new D3Point(point));
      Calculate(u, 0);
    } // Calculate(Point)

    /// <summary>
    /// Calculates the function root of the given function within the given interval
    /// </summary>
    private static double? CalculateFunctionRoot(Interval interval, Func<double, double> function)
    {
      // Accuracy is SpaceEpsilon, the same tolerance that Straight.PointIsOnCurve uses, so roots
      // found here count as on the curve.
      var functionRootCalculator = new FunctionRootCalculator(interval, function)
      {
        RequiredFunctionAccuracy = Epsilon.SpaceEpsilon
      };

      // The root search needs a sign change across the interval; without one there is no
      // guaranteed root, so null is returned.
      if (!functionRootCalculator.FunctionChangesSign)
      {
        // This should never happen
        return null;
      }

      functionRootCalculator.Calculate();
      var u = functionRootCalculator.Result;

      // Check result of calculation
      if (u == null)
      {
        // There must be a bug because we found an intersection before!
        return null;
      }

      return u.Value;
    } // CalculateFunctionRoot(Interval, Func<double, double>)

    /// <summary>
    /// Adds an intersection point
    /// </summary>
    /// <param name="point">The point</param>
    private void AddIntersectionPoint(in Point point)
    {
      // Points equal within the tolerance of AreEqual are kept once, so a crossing found from two
      // neighbouring intervals is not listed twice.
      CollectionTools.AddUnique(intersectionPoints, point, (p1, p2) => p1.AreEqual(p2));
    } // AddIntersectionPoint(Point)

    #endregion private methods

    #region private structs and classes

    /// <summary>
    /// Temporary storage for spline points
    /// </summary>
    private struct SplinePoint
    {
      //Point and the distance from the point to the curve
      internal Point Point { get; set; }

      /// <summary>
      /// The spline parameter of the sample, needed to start the root search inside the right
      /// interval.
      /// </summary>
      internal double Parameter { get; set; }

      internal double Distance { get; set; }
    } // SplinePoint

    /// <summary>
    /// Class to be used in the FunctionRootCalculator
    /// </summary>
    private class TangentialFunctionCalculator
    {
      #region private fields and constructors

      private readonly ID3Spline spline;
      private readonly ICurve curve;
      private Point point;
      private Point projectionPoint;

      internal TangentialFunctionCalculator(ID3Spline spline, ICurve curve)
      {
        this.spline = spline;
        this.curve = curve;
      } // TangentialFunctionCalculator(Id3spline, ICurve)

      #endregion private fields and constructors

      #region internal properties

      internal Point Point => point;

      internal Point ProjectionPoint => projectionPoint;

      #endregion internal properties
    } // TangentialFunctionCalculator

    #endregion private structs and classes

    /// <summary>
    /// Searches the intersections between the samples: a sample on the curve is taken as it is,
    /// and every interval where the signed distance to the curve changes sign holds a root.
    /// </summary>
    private void Calculate(SplinePoint[] splinePoints)
    {
      double previous = 0.0;
      for (int i = 0; i < splinePoints.Length; i++)
      {
        double current = SignedDistance(splinePoints[i].Parameter);
        if (splinePoints[i].Distance < Epsilon.SpaceEpsilon)
        {
          AddIntersectionPoint(splinePoints[i].Point);
        }
        else if (i > 0 && splinePoints[i - 1].Distance >= Epsilon.SpaceEpsilon && Math.Sign(previous) != Math.Sign(current))
        {
          var u = CalculateFunctionRoot(new Interval(splinePoints[i - 1].Parameter, splinePoints[i].Parameter), SignedDistance);
          if (u.HasValue)
          {
            Calculate(u.Value, 0);
          }
        }
        previous = current;
      }
    } // Calculate(SplinePoint[])

    /// <summary>
    /// Adds the spline point at the parameter if it lies on the curve.
    /// </summary>
    private void Calculate(double u, int depth)
    {
      var point = spline.PointFromParameter(u).ToPoint();
      if (curve.Distance(point) < 10.0 * Epsilon.SpaceEpsilon)
      {
        AddIntersectionPoint(point);
      }
    } // Calculate(double, int)

    /// <summary>
    /// Distance of the spline point at u from the curve, signed by the side of the curve's tangent.
    /// </summary>
    private double SignedDistance(double u)
    {
      var point = spline.PointFromParameter(u).ToPoint();
      var nearest = curve.NearestPoint(point);
      var tangent = curve.TangentDirection(nearest);
      var offset = point - nearest;
      return tangent.IsNull ? offset.Length : tangent.Normalized.CrossProduct(offset);
    } // SignedDistance(double)
  }
}
