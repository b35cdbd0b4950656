using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
    /// <summary>
    /// A Polygon information holder.
    /// </summary>
    [Serializable()]
    public class PolygonInfo : IReversible
    {
        #region Fields

        private readonly ReadOnlyCollection<Point> polygon;
        private readonly double area;
        private readonly Box box;

        #endregion

        #region Construction

        /// <summary>
        /// Creates a new instance of PolygonInfo 
        /// </summary>
        /// <param name="polygon">The polygon to be represented (may be incomplete - in such cases the area is 0.0).</param>
        public PolygonInfo(IList<Point> polygon)
        {
            if (polygon == null)
            {
                throw new ArgumentNullException("polygon", "polygon must not be null");
            }

            if (polygon.Count == 0)
            {
                throw new ArgumentException("polygon must not be empty", "polygon");
            }

            // The collection wraps the given list without copying it, so later changes to the
            // caller's list show through.
            this.polygon = new ReadOnlyCollection<Point>(polygon);
            // With fewer than three points the area is 0.0 and is not computed.
            this.area = (polygon.Count > 2) ? PolygonTools.PolygonArea(polygon) : 0.0;
            this.box = PolygonTools.GetBox(polygon);
        }

        /// <summary>
        /// Creates a new instance of PolygonInfo 
        /// </summary>
        /// <param name="polygon">The polygon to be represented (may be incomplete - in such cases the area is 0.0).</param>
        /// <param name="area">An area that has already been calculated.</param>
        /// <param name="box">A box that has already been calculated.</param>
        private PolygonInfo(IList<Point> polygon, double area, in Box box)
        {
            this.polygon = new ReadOnlyCollection<Point>(polygon);
            this.area = area;
            this.box = box;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets the polygon.
        /// </summary>
        public IList<Point> Polygon
        {
            get { return polygon; }
        }

        /// <summary>
        /// The area of the polygon.
        /// </summary>
        public double Area
        {
            get { return area; }
        }

        /// <summary>
        /// A box bounding the polygon.
        /// </summary>
        public Box Box
        {
            get { return box; }
        }

        #endregion

        #region Methods
        /// <summary>
        /// Creates a new reversed instance.
        /// </summary>
        /// <returns>the reversed polygon info</returns>
        public IReversible CreateReversed()
        {
            return Reverse();
        }
        /// <summary>
        /// Creates a new reversed polygon info by reversing the polygon without recalculating the area
        /// </summary>
        /// <returns>the polygon info</returns>
        public PolygonInfo Reverse()
        {
            // Reversal keeps the cached area and box as they are; the area is not recomputed, so a
            // signed area keeps its old sign.
            return new PolygonInfo(CollectionTools.CreateReversed(polygon), area, box);
        }

        #endregion
    }
}
