using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
    /// <summary>
    /// This class supports a point list.
    /// </summary>
    public sealed class D3PointList
    {
        //--------------------------------------------------------------------------------------------
        // member variables

        /// <summary>
        /// A internally used list of points.
        /// </summary>
        private readonly System.Collections.ObjectModel.ReadOnlyCollection<D3Point> list;

        //--------------------------------------------------------------------------------------------
        // constructors

        private D3PointList(IList<D3Point> list)
        {
            // The wrapper is a read-only view over the given list, not a copy. Every caller in
            // this class passes a list it just created, so nothing outside can change the points.
            if (list == null) throw new ArgumentNullException(nameof(list), "list must not be null");
            this.list = new ReadOnlyCollection<D3Point>(list);
        }

        //--------------------------------------------------------------------------------------------
        // properties

        /// <summary>
        /// This property gets the number of points in the list.
        /// </summary>
        public int Count => list.Count;

        /// <summary>
        /// This property gets the points of the point list. 
        /// </summary>
        public IList<D3Point> Points => list;

        //--------------------------------------------------------------------------------------------
        // static factory methods

        /// <summary>
        /// This method creates a point list from the specified point list.
        /// </summary>
        /// <param name="points"> the point list to create from </param>
        /// <returns> the new point list </returns>
        public static D3PointList Create(IEnumerable<D3Point> points)
        {
            if (points == null) throw new ArgumentNullException(nameof(points), "points must not be null");
            // ToList takes a snapshot, so later changes to the source do not reach this instance.
            return new D3PointList(points.ToList());
        }

        /// <summary>
        /// This method creates a D3 point list from the specified point list. Using the specified 
        /// transformation, the 2D points can be adapted to the 3D coordinate system (e.g. in a box for a defined plane).
        /// </summary>
        /// <param name="points"> the point list to create from </param>
        /// <param name="trans"> a transformation to use </param>
        /// <returns> the new point list </returns>
        public static D3PointList CreateFromPointList(ICollection<Point> points, D3Trans trans)
        {
            // Unlike the collection-based overload, a null PointList passed to the other overload
            // fails when it reads points.Points, before this check is reached.
            if (points == null) throw new ArgumentNullException(nameof(points), "points must not be null");
            List<D3Point> result = new List<D3Point>() { Capacity = points.Count };
            foreach (Point p in points) 
            {
                D3Point d3Point = new D3Point(p);
                // A null transformation is allowed and keeps the lifted points unchanged.
                result.Add(trans != null ? trans.Transform(d3Point) : d3Point);
            }

            return new D3PointList(result);
        }

        /// <summary>
        /// This method creates a D3 point list from the specified point list. Using the specified 
        /// transformation, the 2D points can be adapted to the 3D coordinate system (e.g. in a box for a defined plane).
        /// </summary>
        /// <param name="points"> the point list to create from </param>
        /// <param name="trans"> a transformation to use </param>
        /// <returns> the new point list </returns>
        public static D3PointList CreateFromPointList(PointList points, D3Trans trans)
        { return CreateFromPointList(points.Points, trans); }

        /// <summary>
        /// This method is a conversion constructor for string types.
        /// </summary>
        /// <param name="value"> the string value </param>
        /// <returns> a 3D point list or null if parsing the value fails </returns>
        public static D3PointList TryParse(string value)
        {
            if (value == null) throw new ArgumentNullException(nameof(value), "value must not be null");
            // The text must use the count-and-separator format written by ToString. Null is
            // returned on any parse failure.
            var result = CollectionTools.TryParseD3PointList(value);  // uses global 'TryParse(string)' method
            if (result == null)
                return null;
            return new D3PointList(result);
        }

        //--------------------------------------------------------------------------------------------
        // method implementations from base class
        
        /// <summary>
        /// This method returns a readable string representation of the current instance.
        /// </summary>
        /// <returns>a readable string</returns>
        public override string ToString() => CollectionTools.ListToString(list);

        //--------------------------------------------------------------------------------------------
        // public methods

        /// <summary>
        /// This method creates a 2D points list with all z-values cleared. If the 3D points will be projected along the z-axis, then
        /// you might get an intersecting 2D point list.
        /// </summary>
        /// <returns> the new point list </returns>
        public PointList ToPointList()
        {
            // Only the z-values are dropped, so different 3D points may become equal 2D points.
            List<Point> result = new List<Point>() { Capacity = list.Count };
            foreach (D3Point p in list) result.Add(p.ToPoint());

            return PointList.Create(result);
        }
    }
}
