namespace Brimeto.CYVEVIA.Foundation.Geometry
{
    /// <summary>
    /// Represents an intersection of a ray line with an edge of a polygon.
    /// </summary>
    internal class PatternRayIntersection
    {
        /// <summary>
        /// Index into the polygon list given to the ray generator, so a segment end can be traced
        /// back to the outline it lies on.
        /// </summary>
        private readonly int polygonIndex;
        private readonly double x;
        private readonly double y;
        /// <summary>
        /// Signed crossing weight: plus or minus 2 for an edge that crosses the ray, and between -2
        /// and 2 for a vertex lying on it.
        /// </summary>
        private readonly int passingState;

        /// <summary>
        /// Initializes a new instance of the <see cref="PatternRayIntersection" /> class.
        /// </summary>
        /// <param name="polygonIndex">Index of the polygon which gets intersected.</param>
        /// <param name="x">The X coordinate of an intersection point.</param>
        /// <param name="y">The Y coordinate of an intersection point.</param>
        /// <param name="passingState">Intersection passing state.</param>
        internal PatternRayIntersection(int polygonIndex, double x, double y, int passingState)
        {
            this.polygonIndex = polygonIndex;
            this.x = x;
            this.y = y;
            this.passingState = passingState;
        }

        /// <summary>
        /// Gets the index of the polygon which gets intersected.
        /// </summary>
        public int PolygonIndex
        {
            get
            {
                return polygonIndex;
            }
        }

        /// <summary>
        /// Gets the X coordinate of this instance.
        /// </summary>
        internal double X
        {
            get
            {
                return x;
            }
        }

        /// <summary>
        /// Gets the Y coordinate of this instance.
        /// </summary>
        internal double Y
        {
            get
            {
                return y;
            }
        }

        /// <summary>
        /// Gets the intersection passing state.
        /// </summary>
        internal int PassingState
        {
            get
            {
                return passingState;
            }
        }
    }
}
