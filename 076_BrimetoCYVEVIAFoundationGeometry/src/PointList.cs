using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
    /// <summary>
    /// This class supports a point list.
    /// </summary>
    public sealed class PointList
    {
        /// <summary>
        /// The internally used point list.
        /// </summary>
        private readonly ReadOnlyCollection<Point> list;

        /// <summary>
        /// The constructor is private so every instance wraps a list that no outside code holds a
        /// reference to.
        /// </summary>
        private PointList(IList<Point> list)
        {
            if (list == null) throw new ArgumentNullException(nameof(list), "list must not be null");
            // ReadOnlyCollection wraps the list without copying it; the factories hand in fresh
            // lists.
            this.list = new ReadOnlyCollection<Point>(list);
        }

        //--------------------------------------------------------------------------------------------
        // properties

        /// <summary>
        /// This property gets the points of the point list. 
        /// </summary>
        public IList<Point> Points => list;

        /// <summary>
        /// This property gets the number of points in the list.
        /// </summary>
        public int Count => list.Count;

        /// <summary>
        /// This method creates a point list from the specified point collection.
        /// </summary>
        /// <param name="points"> the point collection to use </param>
        /// <returns> a new point list </returns>
        public static PointList Create(IEnumerable<Point> points)
        {
            if (points == null) throw new ArgumentNullException(nameof(points), "points must not be null");
            // ToList copies the source, so later changes to it do not show in this instance.
            return new PointList(points.ToList());
        }

        /// <summary>
        /// This method is a conversion constructor for string types.
        /// </summary>
        /// <param name="value"> the string value </param>
        /// <returns> a point list or null if parsing the value fails </returns>
        public static PointList TryParse(string value)
        {
            if (value == null) throw new ArgumentNullException(nameof(value), "value must not be null");
            // Null is returned if any block fails to parse.
            var result = CollectionTools.TryParsePointList(value); // uses global 'TryParse(string)' method
            if (result == null)
                return null;
            return new PointList(result);
        }

        /// <summary>
        /// This method returns a readable string representation of the current instance.
        /// </summary>
        /// <returns>a readable string</returns>
        public override string ToString() => CollectionTools.ListToString(list);
    }
}
