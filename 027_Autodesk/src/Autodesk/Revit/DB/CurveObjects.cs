using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// Represents a circle or part of a circle (an arc).
    /// </summary>
    /// <remarks>
    /// Implementation of Arc only handles creation of the instance of this class.
    /// All properties needed for accessing the data are implemented in the base 
    /// class, and all operations on the instance are implemented in Curve class.
    /// </remarks>
    public partial class Arc : Curve
    {
        /// <summary>
        /// Returns arc that goes from first endpoint to the second 
        /// in counterclockwise direction on plane defined by three 
        /// input points: two endpoints and point on arc.
        /// </summary>
        public static Arc Create(XYZ end0, XYZ end1, XYZ pointOnArc)
        {
            // The two endpoints and the point on the arc also fix its plane, so three collinear
            // points leave the plane undefined.
            return CurveAPIUtils.CreateArc(end0, end1, pointOnArc);
        }

        /// <summary>
        /// Returns arc that is abstracted as its intersection 
        /// with the centered plane and the projection of its 
        /// radius values to plane's X and Y axes.
        /// </summary>
        public static Arc Create(Plane plane, double radius, double startAngle, double endAngle)
        {
            // The angles are measured in the plane from its X axis toward its Y axis.
            return CurveAPIUtils.CreateArc(plane, radius, startAngle, endAngle);
        }

        /// <summary>
        /// Creates new Autodesk.Revit.DB.Arc object that is full unit circle 
        /// (i.e. non-normalized radius, with cosine angle independent in X axis, 
        /// and sine angle dependent in Y axis), and then rotate it by composing 
        /// that unit circle with specific transfomation model so that it is 
        /// transformed to an ellipse that lies in the axis specified by two 
        /// optional input parameters xAxis, yAxis.
        /// According to the UV system of a unit circle, xAxis is U-axis, and 
        /// yAxis is V-axis. Angle direction is specifed by Sine and Cosine 
        /// functions orientation.
        /// </summary>
        public static Arc Create(XYZ center, double radius, double startAngle, double endAngle, XYZ xAxis, XYZ yAxis)
        {
            // Angles run from xAxis toward yAxis. For example, startAngle 0 and endAngle π give a
            // half circle from center+radius·xAxis to center−radius·xAxis.
            return CurveAPIUtils.CreateArc(center, radius, startAngle, endAngle, xAxis, yAxis);
        }
    }

    /// <summary>
    /// Represents an ellipse or a part of an ellipse (arc).
    /// </summary>
    /// <remarks>
    /// Implementation of Ellipse only handles creation of the instance of this class.
    /// All properties needed for accessing the data are implemented in the base 
    /// class, and all operations on the instance are implemented in Curve class.
    /// </remarks>
    public partial class Ellipse : Curve
    {
        /// <summary>
        /// Returns an ellipse of the well-defined shape, and unbounded or bounded.
        /// </summary>
        public static Ellipse Create(XYZ center, double xRadius, double yRadius, XYZ xAxis, XYZ yAxis, double startParameter, double endParameter)
        {
            // xRadius is measured along xAxis and yRadius along yAxis; the start and end
            // parameters set the bounds of the ellipse.
            return CurveAPIUtils.CreateEllipse(center, xRadius, yRadius, xAxis, yAxis, startParameter, endParameter);
        }
    }

    /// <summary>
    /// Represents a Hermite Spline.
    /// </summary>
    /// <remarks>
    /// Implementation of HermiteSpline only handles creation of the instance of this class.
    /// All properties needed for accessing the data are implemented in the base 
    /// class, and all operations on the instance are implemented in Curve class.
    /// </remarks>
    public partial class HermiteSpline : Curve
    {
        /// <summary>
        /// Returns Hermite Spline.
        /// </summary>
        public static HermiteSpline Create(IList<XYZ> controlPoints, bool periodic, HermiteSplineTangents tangents)
        {
            // The tangents supplied here replace the ones the overload below would compute.
            return CurveAPIUtils.CreateHermiteSpline(controlPoints, periodic, tangents);
        }

        /// <summary>
        /// Returns Hermite Spline.
        /// </summary>
        public static HermiteSpline Create(IList<XYZ> controlPoints, bool periodic)
        {
            // With no tangents given, the end tangents are left for the native code to derive.
            return CurveAPIUtils.CreateHermiteSpline(controlPoints, periodic);
        }
    }

    /// <summary>
    /// Represents a NURBS (Non-Uniform Rational B-Splines) spline.
    /// </summary>
    /// <remarks>
    /// Implementation of NurbSpline only handles creation of the instance of this class.
    /// All properties needed for accessing the data are implemented in the base 
    /// class, and all operations on the instance are implemented in Curve class.
    /// </remarks>
    public partial class NurbSpline : Curve
    {
        /// <summary>
        /// Returns Nurbs Spline that has a basis of Bezier Polynomial.
        /// </summary>
        public static NurbSpline Create(IList<XYZ> controlPoints, IList<double> weights)
        {
            // There is one weight for each control point, and the degree follows from the number
            // of points because the basis is Bezier.
            return CurveAPIUtils.CreateNurbSpline(controlPoints, weights);
        }

        /// <summary>
        /// Returns the general form of a NURBS spline defined by its control points, weights, knots, degree, and closed or rational information.
        /// </summary>
        public static NurbSpline Create(IList<XYZ> controlPoints, IList<double> weights, IList<double> knots, int degree, bool closed, bool rational)
        {
            // The usual NURBS rule holds: knots count equals control points plus degree plus one.
            // For example, 4 points of degree 3 need 8 knots.
            return CurveAPIUtils.CreateNurbSpline(controlPoints, weights, knots, degree, closed, rational);
        }
    }
}
