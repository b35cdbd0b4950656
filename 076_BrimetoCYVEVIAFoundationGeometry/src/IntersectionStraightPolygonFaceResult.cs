namespace Brimeto.CYVEVIA.Foundation.Geometry
{
    /// <summary>
    /// Class defining intersection result of straight and polygon face.
    /// </summary>
    public class IntersectionStraightPolygonFaceResult
    {
        private readonly D3Point point;
        /// <summary>
        /// True whenever the point does not lie strictly inside the polygon, as decided by the
        /// polygon containment test.
        /// </summary>
        private readonly bool onEdge;

        /// <summary>
        /// Builds intersection result.
        /// </summary>
        /// <param name="point">Point of intersection.</param>
        /// <param name="onEdge">Flag determining whether the point is on edge of polygon.</param>
        public IntersectionStraightPolygonFaceResult(
            in D3Point point, bool onEdge)
        {
            this.point = point;
            this.onEdge = onEdge;
        }

        /// <summary>
        /// Point of intersection.
        /// </summary>
        public D3Point Point => point;
        /// <summary>
        /// Flag determining whether the point is on edge of polygon.
        /// </summary>
        public bool OnEdge => onEdge;
    }
}
