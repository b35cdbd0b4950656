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
    }
}
