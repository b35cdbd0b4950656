using Autodesk.Revit.Exceptions;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// A representation of infinite or finite lines.
    /// </summary>
    /// <seealso cref="T:Autodesk.Revit.DB.Curve" />
    public partial class Line : Curve
    {
        /// <summary>
        /// Returns a curve bounded by 2 points.
        /// </summary>
        /// <param name="startPoint">
        /// The starting point of the line.
        /// </param>
        /// <param name="endPoint">
        /// The end point of the line.
        /// </param>
        public static Line get_Bound(XYZ startPoint, XYZ endPoint)
        {
            // get_Bound and CreateBound call the same factory, so for the same two points both
            // return the same kind of bounded line.
            return CurveAPIUtils.CreateBoundLine(startPoint, endPoint);
        }

        /// <summary>
        /// Returns unbounded Line object.
        /// </summary>
        /// <param name="origin">
        /// The origin of the line.
        /// </param>
        /// <param name="vector">
        /// The direction of the line.
        /// </param>
        /// <seealso cref="Autodesk.Revit.DB.Line.CreateUnbound" />
        public static Line get_Unbound(XYZ origin, XYZ vector)
        {
            // get_Unbound forwards to the same factory as CreateUnbound and passes the direction
            // vector unchanged.
            return CurveAPIUtils.CreateUnboundLine(origin, vector);
        }

        /// <summary>
        /// Returns a curve bounded by 2 points.
        /// </summary>
        /// <param name="endpoint1">
        /// The starting point of the line.
        /// </param>
        /// <param name="endpoint2">
        /// The end point of the line.
        /// </param>
        public static Line CreateBound(XYZ endpoint1, XYZ endpoint2)
        {
            return CurveAPIUtils.CreateBoundLine(endpoint1, endpoint2);
        }

        /// <summary>
        /// Returns unbounded Line object.
        /// </summary>
        /// <param name="origin">
        /// The origin of the line.
        /// </param>
        /// <param name="direction">
        /// The direction of the line.
        /// </param>
        public static Line CreateUnbound(XYZ origin, XYZ direction)
        {
            return CurveAPIUtils.CreateUnboundLine(origin, direction);
        }

        /// <summary>
        /// Returns the same pointer that getGLine gives; no copy is made here.
        /// </summary>
        internal unsafe GLine* getNativeObjectAsConstGLine()
        {
            return getGLine();
        }
    }
}
