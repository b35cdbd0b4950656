namespace Brimeto.CYVEVIA.Foundation.Geometry
{
    /// <summary>
    /// Definition of a point with a distance from something.
    /// </summary>
	public class D3PointDistancePair
	{
        private readonly D3Point point;
        private readonly double distance;

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="Brimeto.CYVEVIA.Foundation.Geometry.D3PointDistancePair"/> class.
        /// </summary>
        /// <param name="point">The point.</param>
        /// <param name="distance">The distance.</param>
        public D3PointDistancePair(in D3Point point, double distance)
        {
            // The pair stores the distance as given and never checks it against the point.
            this.point = point;
            this.distance = distance;
        } 

        #endregion

        #region Properties

        /// <summary>
        /// Gets the point.
        /// </summary>
        /// <value>The poimt.</value>
        public D3Point Point
        {
            get { return this.point; }
        }


        /// <summary>
        /// Gets the distance.
        /// </summary>
        /// <value>The distance.</value>
        public double Distance
        {
            get { return this.distance; }
        } 

        #endregion
    }
}
