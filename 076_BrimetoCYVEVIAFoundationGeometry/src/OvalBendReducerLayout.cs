using System.Collections.Generic;

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
    /// <summary>
    /// The layouting context for oval bends reducers.
    /// </summary>
    public class OvalBendReducerLayout : IBoxBounded
    {
        private readonly double angle;
        private readonly double beginWidth;
        private readonly double endWidth;
        private readonly double outerRadius;
        private readonly double innerRadius;
        private readonly Point beginPointRight;
        private readonly Point beginPointLeft;
        private readonly Point endPointRight;
        private readonly Point endPointLeft;
        private readonly Point outerCircleCenter;
        private readonly Arc outerArc;
        private readonly Arc innerArc;


        /// <summary>
        /// The used angle.
        /// </summary>
        public double Angle => angle;

        /// <summary>
        /// The width of the begin (out-state).
        /// </summary>
        public double BeginWidth => beginWidth;

        /// <summary>
        /// The width of the end.
        /// </summary>
        public double EndWidth => endWidth;

        /// <summary>
        /// The radius of the outer arc.
        /// </summary>
        public double OuterRadius => outerRadius;

        /// <summary>
        /// The radius of the inner arc.
        /// </summary>
        public double InnerRadius => innerRadius;

        /// <summary>
        /// The right point of the begin (out-state).
        /// </summary>
        public Point BeginPointRight => beginPointRight;

        /// <summary>
        /// The left point of the begin (out-state).
        /// </summary>
        public Point BeginPointLeft => beginPointLeft;

        /// <summary>
        /// The right point of the end.
        /// </summary>
        public Point EndPointRight => endPointRight;

        /// <summary>
        /// The left point of the end.
        /// </summary>
        public Point EndPointLeft => endPointLeft;

        /// <summary>
        /// The center of the outer circle.
        /// </summary>
        public Point OuterCircleCenter => outerCircleCenter;

        /// <summary>
        /// The outer arc.
        /// </summary>
        public Arc OuterArc => outerArc;

        /// <summary>
        /// The inner arc if available otherwise null.
        /// </summary>
        public Arc InnerArc => innerArc;


        /// <inheritdoc />
        public Box Box
        {
            get
            {
                // The box is built from the four corner points and expanded by the outer arc; the
                // inner arc is not included.
                var box = Box.CreateBox
                (
                    BeginPointRight,
                    EndPointRight,
                    EndPointLeft,
                    BeginPointLeft
                );

                box = box.Expand(outerArc.Box);
                return box;
            }
        }

        /// <summary>
        /// Returns true, if the whole layout results to an valid bend.
        /// </summary>
        public bool IsValid
        {
            get
            {
                // A layout without an inner arc is never valid.
                if (innerArc is null)
                    return false;
                // The inner arc must not end left of x = 0 beyond the space epsilon.
                if (innerArc.EndPoint.X < -Epsilon.SpaceEpsilon)
                    return false;

                return true;

            }
        }

        /// <summary>
        /// Lays out the bend in its plane: the begin section runs along the X axis from the inner
        /// radius outwards (the flow heads along +Y), the inner side turns by the angle on a circle of
        /// the inner radius around the origin, the end section runs radially outwards from there with
        /// the end width, and the outer arc joins the outer section ends with the outer radius (or,
        /// if that radius cannot span them, concentrically with the inner arc).
        /// </summary>
        public OvalBendReducerLayout(double angle, double beginWidth, double endWidth, double outerRadius, double innerRadius)
        {
            this.angle = angle;
            this.beginWidth = beginWidth;
            this.endWidth = endWidth;
            this.outerRadius = outerRadius;
            this.innerRadius = innerRadius;
            Vector endDirection = Vector.FromAngle(angle);
            beginPointLeft = new Point(innerRadius, 0.0);
            beginPointRight = new Point(innerRadius + beginWidth, 0.0);
            endPointLeft = Point.Null + endDirection * innerRadius;
            endPointRight = Point.Null + endDirection * (innerRadius + endWidth);
            innerArc = innerRadius > Epsilon.SpaceEpsilon ? Arc.CreateArc(Point.Null, beginPointLeft, endPointLeft, false) : null;
            List<Arc> outerArcs = Arc.CreateArcsBetween2PointsByRadius(beginPointRight, endPointRight, outerRadius, false);
            outerArc = outerArcs != null && outerArcs.Count > 0
                ? outerArcs[0]
                : Arc.CreateArc(Point.Null, beginPointRight, endPointRight, false);
            outerCircleCenter = outerArc.Center;
        }
    }
}
