using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
    /// <summary>
    /// This static class contains various IList related tools.
    /// </summary>
    public static class CollectionTools
    {
        /// <summary>
        /// The separator used between the items of a basic value list.
        /// </summary>
        private const char ValueListSeparator = '|';

        //-------------------------------------------------------------------------------------------
        // various extensions

        /// <summary>
        /// This method returns the index of list item <paramref name="item"/> that has to be included in <paramref name="list"/>.
        /// (-1 is returned if it is not in the list.)
        /// </summary>
        /// <typeparam name="T"> a reference type </typeparam>
        /// <param name="list"> must not be null </param>
        /// <param name="item"> might be null </param>
        /// <returns> -1 if not found </returns>
        public static int FindIndex<T>(this System.Collections.Generic.IList<T> list, T item) where T : class
        {
            // Items are matched by reference identity, so an equal but distinct instance is not
            // found, while a null item matches the first null entry.
            if (list == null) throw new ArgumentNullException(nameof(list), "list must not be null");
            for (int i = 0; i < list.Count; i++) if (object.ReferenceEquals(list[i], item)) return i;
            return -1;
        }

        /// <summary>
        /// This method returns the first index of an item that fulfills the provided predicate.
        /// (-1 is returned if no list item fulfills the predicate.)
        /// </summary>
        /// <typeparam name="T"> any type </typeparam>
        /// <param name="list"> must not be null </param>
        /// <param name="predicate"> a predicate for a list item </param>
        /// <returns> -1 if not found </returns>
        public static int FindIndex<T>(this System.Collections.Generic.IList<T> list, Predicate<T> predicate)
        {
            if (list == null) throw new ArgumentNullException(nameof(list), "list must not be null");
            // The predicate is not checked for null, and it is called once per item until the
            // first match.
            for (int i = 0; i < list.Count; i++) if (predicate(list[i])) return i;
            return -1;
        }

        /// <summary>
        /// This method shuffles the items of the specified item list in place.
        /// </summary>
        /// <typeparam name="T"> any type </typeparam>
        /// <param name="list"> the list with the items to shuffle </param>
        public static void Shuffle<T>(this IList<T> list)
        {
            // Null is rejected before the seed is taken, so a failed call never creates a
            // generator.
            if (list == null) throw new ArgumentNullException(nameof(list), "list must not be null");

            // The seed is only the millisecond part of the clock, so it takes one of 1000 values
            // and two calls in the same millisecond give the same order.
            Random rnd = new Random(DateTime.Now.Millisecond);
            // The loop walks from the end down. Each slot n is swapped with a random index from 0
            // to n, inclusive, so the item may stay where it is. Lists with 0 or 1 items leave the
            // loop at once.
            for (int n = list.Count - 1; n > 0; --n)
            {
                int k = rnd.Next(n + 1);
                // A draw of k equal to n means the item stays, so the swap is skipped.
                if (k != n)
                {
                    T value = list[k];
                    list[k] = list[n];
                    list[n] = value;
                }
            }
        }

        /// <summary>
        /// This method circularly shifts the items of the specified item list by the shift value. If position -1 was the first item, then
        /// now the last position will have the first item.
        /// </summary>
        /// <typeparam name="T"> any type </typeparam>
        /// <param name="list"> the list with the items to shift </param>
        /// <param name="shift"> a shift value </param>
        public static IList<T> ShiftCircular<T>(this IList<T> list, int shift)
        {
            // For fewer than two items, or a shift that is a multiple of the count, the same list
            // instance is returned rather than a copy. Callers must not rely on getting a new
            // list.
            if (list == null) throw new ArgumentNullException(nameof(list), "list must not be null");

            // One or no item gives the same sequence for any shift.
            if (list.Count < 2) return list;    // no shift available or necessary at all

            // the reminder of shift value
            int shiftMod = shift % list.Count;
            // no change
            if (shiftMod == 0) return list;
            // shifting backwards 
            int fromIndex = list.Count - shiftMod;
            // A negative remainder starts the copy at its absolute value. Example with 5 items and
            // shift -2: fromIndex is 2, giving items 2,3,4,0,1. With shift 2, fromIndex is 5 - 2 =
            // 3, giving 3,4,0,1,2.
            if (shiftMod < 0) fromIndex = -shiftMod;
            // build new shifted list
            List<T> result = new List<T>() { Capacity = list.Count };
            // The tail from fromIndex to the end comes first and the head follows. The inclusive
            // end indices of the local AddRange make the two parts cover every item exactly once.
            result.AddRange(list, fromIndex, list.Count - 1);
            result.AddRange(list, 0, fromIndex - 1);
            return result;
        }

        /// <summary>
        /// This method returns true if both lists will return equal for their corresponding items.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="list1"></param>
        /// <param name="list2"></param>
        /// <returns></returns>
        public static bool IsEqual<T>(this IList<T> list1, IList<T> list2)
        {
            // Two null lists count as equal, and a null list never equals a non-null one.
            if (list1 == null)
                return list2 == null;
            if (list2 == null)
                return false;
            if (list1.Count != list2.Count)
                return false;
            // Items are compared in order with Equals on the first list's item, so the same items
            // in a different order give false.
            for (int i = 0; i < list1.Count; ++i)
                if (!object.Equals(list1[i], list2[i]))
                    return false;
            return true;
        }

        /// <summary>
        /// This method creates a new list of transformed points from the specified point collection.
        /// </summary>
        /// <param name="points"> a collection of points </param>
        /// <param name="trans"> the point transformation </param>
        /// <returns> a new list of transformed points </returns>
        public static List<Point> CreateTransformed(this IList<Point> points, Trans trans)
        {
            // Both arguments are checked before the result list is allocated.
            if (points == null) throw new ArgumentNullException(nameof(points), "points must not be null");
            if (trans == null) throw new ArgumentNullException(nameof(trans), "trans must not be null");
            List<Point> result = new List<Point>() { Capacity = points.Count };
            // The source list is left unchanged; only the new list holds the transformed points.
            foreach (Point p in points) result.Add(trans.Transform(p));
            return result;
        }

        /// <summary>
        /// This method transforms the specified point collection directly.
        /// </summary>
        /// <param name="points"> a collection of points to transform directly (in place) </param>
        /// <param name="trans"> the point transformation </param>
        public static void Transform(this IList<Point> points, Trans trans)
        {
            if (points == null) throw new ArgumentNullException(nameof(points), "points must not be null");
            if (trans == null) throw new ArgumentNullException(nameof(trans), "trans must not be null");
            // The index loop writes back into the given list, so it must allow setting items.
            // Enumerating with foreach would not allow assigning to the current item.
            for (int i = 0; i < points.Count; ++i)
                points[i] = trans.Transform(points[i]);
        }

        /// <summary>
        /// This method creates a new list of transformed points from the specified point collection.
        /// </summary>
        /// <param name="points"> a collection of points </param>
        /// <param name="trans"> the point transformation </param>
        /// <returns> a new list of transformed points </returns>
        public static List<D3Point> CreateTransformed(this IList<D3Point> points, ID3Trans trans)
        {
            if (points == null) throw new ArgumentNullException(nameof(points), "points must not be null");
            if (trans == null) throw new ArgumentNullException(nameof(trans), "trans must not be null");
            List<D3Point> result = new List<D3Point>() { Capacity = points.Count };
            foreach (D3Point p in points) result.Add(trans.Transform(p));
            return result;
        }

        /// <summary>
        /// This method transforms the specified point collection directly.
        /// </summary>
        /// <param name="points"> a collection of points to transform directly (in place) </param>
        /// <param name="trans"> the point transformation </param>
        public static void Transform(this IList<D3Point> points, ID3Trans trans)
        {
            if (points == null) throw new ArgumentNullException(nameof(points), "points must not be null");
            if (trans == null) throw new ArgumentNullException(nameof(trans), "trans must not be null");
            // The index loop writes back into the given list, so it must allow setting items.
            for (int i = 0; i < points.Count; ++i)
                points[i] = trans.Transform(points[i]);
        }

        /// <summary>
        /// This method returns the spatial box that contains all points.
        /// </summary>
        /// <param name="points"> a point collection </param>
        /// <returns> the 2D box that encloses all points </returns>
        public static Box GetBox(this IEnumerable<Point> points)
        {
            if (points == null) throw new ArgumentNullException(nameof(points), "points must not be null");
            // The null check is done here so the caller gets an ArgumentNullException naming this
            // parameter.
            return Box.CreateBox(points);
        }

        /// <summary>
        /// This method returns the spatial box that contains all points.
        /// </summary>
        /// <param name="points"> a point collection </param>
        /// <returns> the 3D box that encloses all points </returns>
        public static D3Box GetBox(this IEnumerable<D3Point> points)
        {
            if (points == null) throw new ArgumentNullException(nameof(points), "points must not be null");
            return D3Box.CreateBox(points);
        }

        /// <summary>
        /// This method creates a copy of all elements (that support <see cref="ID3Reproducible"/>) within the given
        /// collection that are moved according the transformation.
        /// </summary>
        /// <typeparam name="T"> the type to use </typeparam>
        /// <param name="elements"> the element collection </param>
        /// <param name="trans"> the 3D transformation </param>
        /// <returns> a moved copy </returns>
        public static List<T> ReproduceTransform<T>(this IList<T> elements, D3Trans trans) where T : class, ID3Reproducible
        {
            if (elements == null) throw new ArgumentNullException(nameof(elements), "elements must not be null");
            if (trans == null) throw new ArgumentNullException(nameof(trans), "trans must not be null");
            List<T> result = new List<T>() { Capacity = elements.Count };
            foreach (T t in elements)
            {
                // Only results that are again of type T are kept. A result of another type, or
                // null, is dropped, so the returned list may be shorter than the input.
                if (t.CreateTransformed(trans) is T t2)
                    result.Add(t2);
            }

            return result;
        }

        /// <summary>
        /// This method creates a copy of all elements (that support <see cref="ID3Reproducible"/>) within the given
        /// collection that are moved according the 3D vector parameter.
        /// </summary>
        /// <typeparam name="T"> the type to use </typeparam>
        /// <param name="elements"> the element collection </param>
        /// <param name="vector"> the 3D vector </param>
        /// <returns> a moved copy </returns>
        public static List<T> ReproduceMove<T>(this IList<T> elements, in D3Vector vector) where T : class, ID3Reproducible
        {
            if (elements == null) throw new ArgumentNullException(nameof(elements), "elements must not be null");
            List<T> result = new List<T>() { Capacity = elements.Count };
            foreach (T t in elements)
            {
                // Only moved copies that are again of type T are kept, so the result may hold
                // fewer items than the input.
                if (t.CreateMoved(vector) is T t2)
                    result.Add(t2);
            }

            return result;
        }

        /// <summary>
        /// This method creates a copy of all elements (that support <see cref="IReproducible"/>) within the given
        /// collection that are moved according the transformation.
        /// </summary>
        /// <typeparam name="T"> the type to use </typeparam>
        /// <param name="elements"> the element collection </param>
        /// <param name="trans"> the 2D transformation </param>
        /// <returns> a moved copy </returns>
        public static List<T> ReproduceTransform<T>(this IList<T> elements, Trans trans) where T : class, IReproducible
        {
            if (elements == null) throw new ArgumentNullException(nameof(elements), "elements must not be null");
            if (trans == null) throw new ArgumentNullException(nameof(trans), "trans must not be null");
            List<T> result = new List<T>() { Capacity = elements.Count };
            foreach (T t in elements)
            {
                // Only results that are again of type T are kept, so the result may hold fewer
                // items than the input.
                if (t.CreateTransformed(trans) is T t2) result.Add(t2);
            }

            return result;
        }

        /// <summary>
        /// This method creates a copy of all elements (that support <see cref="IReproducible"/>) within the given
        /// collection that are moved according the 2D vector parameter.
        /// </summary>
        /// <typeparam name="T"> the type to use </typeparam>
        /// <param name="elements"> the element collection </param>
        /// <param name="vector"> the 2D vector </param>
        /// <returns> a moved copy </returns>
        public static List<T> ReproduceMove<T>(this IList<T> elements, in Vector vector) where T : class, IReproducible
        {
            if (elements == null) throw new ArgumentNullException(nameof(elements), "elements must not be null");
            List<T> result = new List<T>() { Capacity = elements.Count };
            foreach (T t in elements)
            {
                // Only moved copies that are again of type T are kept, so the result may hold
                // fewer items than the input.
                if (t.CreateMoved(vector) is T t2) result.Add(t2);
            }

            return result;
        }
        
        /// <summary>
        /// This method removes all successive duplicates (having an equal position, so the distance is less or equal than
        /// the specified <paramref name="equalityEpsilon"/>)
        /// </summary>
        /// <param name="points"> must not be null </param>
        /// <param name="equalityEpsilon"> the position equality epsilon (must not be negative) </param>
        public static void RemoveEqual(this IList<Point> points, double equalityEpsilon)
        {
            if (points == null) throw new ArgumentNullException(nameof(points), "points must not be null");
            // The loop runs backwards so RemoveAt never shifts an index not yet visited. Each
            // point is compared with its current predecessor, so a chain of close points collapses
            // onto the first of the chain. Example with eps 1: x = 0, 0.5, 1.2 keeps only 0,
            // because 1.2 is compared with 0.5 before 0.5 is removed.
            for (int i = points.Count - 1; i > 0; --i) if (points[i - 1].Distance(points[i]) <= equalityEpsilon) points.RemoveAt(i);
        }

        /// <summary>
        /// This method removes all successive duplicates (having an equal position, so the distance is less or equal than
        /// the specified <paramref name="equalityEpsilon"/>)
        /// </summary>
        /// <param name="points"> must not be null </param>
        /// <param name="equalityEpsilon"> the position equality epsilon (must not be negative) </param>
        public static void RemoveEqual(this IList<D3Point> points, double equalityEpsilon)
        {
            if (points == null) throw new ArgumentNullException(nameof(points), "points must not be null");
            // Removing backwards keeps unvisited indices stable. A run of close points is reduced
            // to its first point.
            for (int i = points.Count - 1; i > 0; --i) if (points[i - 1].Distance(points[i]) <= equalityEpsilon) points.RemoveAt(i);
        }

        /// <summary>
        /// This method creates a new double array that holds the x and y values of each point.
        /// </summary>
        /// <param name="points"> the point list </param>
        /// <returns> the x and y values </returns>
        public static double[] ToDoubleArray(this IList<Point> points)
        {
            if (points == null) throw new ArgumentNullException(nameof(points), "points must not be null");
            // The layout is x0,y0,x1,y1,..., so the array has exactly twice the point count.
            double[] result = new double[2 * points.Count];

            int i = 0;
            foreach (Point p in points)
            {
                result[i] = p.X;
                ++i;
                result[i] = p.Y;
                ++i;
            }

            return result;
        }

        /// <summary>
        /// This method creates a new double array that holds the x, y and z values of each point.
        /// </summary>
        /// <param name="points"> the 3D point list </param>
        /// <returns> the x, y and z values </returns>
        public static double[] ToDoubleArray(this IList<D3Point> points)
        {
            if (points == null) throw new ArgumentNullException(nameof(points), "points must not be null");
            // The layout is x0,y0,z0,x1,..., so the array has three values per point.
            double[] result = new double[3 * points.Count];

            int i = 0;
            foreach (D3Point p in points)
            {
                result[i] = p.X;
                ++i;
                result[i] = p.Y;
                ++i;
                result[i] = p.Z;
                ++i;
            }

            return result;
        }

        /// <summary>
        /// This method creates a new point list from the specified double buffer.
        /// </summary>
        /// <param name="buffer"> a double buffer with x and y values as followed by this library </param>
        /// <returns> a point list </returns>
        public static List<Point> ToPointList(this double[] buffer)
        {
            if (buffer == null) throw new ArgumentNullException(nameof(buffer), "buffer must not be null");
            List<Point> result = new List<Point>() { Capacity = buffer.Length / 2 };
            // The loop stops while a full pair is left, so a trailing odd value is ignored.
            // Example: length 5 gives i = 4, reads pairs at 0 and 2, and drops buffer[4].
            for (int i = buffer.Length - 1, no = 0; no < i; no += 2)
                result.Add(new Point(buffer[no], buffer[no + 1]));
            return result;
        }

        /// <summary>
        /// This method creates a new D3 point list from the specified double buffer.
        /// </summary>
        /// <param name="buffer"> a double buffer with x, y and z values as followed by this library </param>
        /// <returns> a D3 point list </returns>
        public static List<D3Point> ToD3PointList(this double[] buffer)
        {
            if (buffer == null) throw new ArgumentNullException(nameof(buffer), "buffer must not be null");
            List<D3Point> result = new List<D3Point>() { Capacity = buffer.Length / 3 };
            // A point is read only while three values remain, so an incomplete trailing group is
            // ignored. Example: length 7 gives i = 5, reads groups at 0 and 3, and drops
            // buffer[6].
            for (int i = buffer.Length - 2, no = 0; no < i; no += 3)
                result.Add(new D3Point(buffer[no], buffer[no + 1], buffer[no + 2]));
            return result;
        }

        /// <summary>
        /// This method creates a new point list from the specified D3 point list.
        /// </summary>
        /// <param name="points"> a D3 point list </param>
        /// <returns> a point list </returns>
        public static List<Point> ToPointList(this IList<D3Point> points)
        {
            if (points == null) throw new ArgumentNullException(nameof(points), "points must not be null");
            List<Point> result = new List<Point>() { Capacity = points.Count };
            foreach (D3Point p in points) result.Add(p.ToPoint());
            return result;
        }

        /// <summary>
        /// This method creates a new transformed point list from the specified D3 point list.
        /// </summary>
        /// <param name="points"> a D3 point list </param>
        /// <param name="trans"> a transformation </param>
        /// <returns> a transformed point list </returns>
        public static List<Point> ToPointList(this IList<D3Point> points, ID3Trans trans)
        {
            if (points == null) throw new ArgumentNullException(nameof(points), "points must not be null");
            if (trans == null) throw new ArgumentNullException(nameof(trans), "trans must not be null");
            List<Point> result = new List<Point>() { Capacity = points.Count };
            foreach (D3Point p in points) result.Add(trans.Transform(p).ToPoint());
            return result;
        }

        /// <summary>
        /// This method creates a new D3 point list from the specified point list.
        /// </summary>
        /// <param name="points"> a point list </param>
        /// <returns> a D3 point list </returns>
        public static List<D3Point> ToD3PointList(this IList<Point> points)
        {
            if (points == null) throw new ArgumentNullException(nameof(points), "points must not be null");
            List<D3Point> result = new List<D3Point>() { Capacity = points.Count };
            foreach (Point p in points) result.Add(new D3Point(p));
            return result;
        }

        /// <summary>
        /// This method creates a new transformed D3 point list from the specified point list.
        /// </summary>
        /// <param name="points"> a point list </param>
        /// <param name="trans"> a transformation </param>
        /// <returns> a transformed D3 point list </returns>
        public static List<D3Point> ToD3PointList(this IList<Point> points, ID3Trans trans)
        {
            if (points == null) throw new ArgumentNullException(nameof(points), "points must not be null");
            if (trans == null) throw new ArgumentNullException(nameof(trans), "trans must not be null");
            List<D3Point> result = new List<D3Point>() { Capacity = points.Count };
            // Each 2D point is lifted to 3D before it is transformed.
            foreach (Point p in points) result.Add(trans.Transform(new D3Point(p)));
            return result;
        }

        /// <summary>
        /// This method creates a new D3 point list from the specified point list.
        /// </summary>
        /// <param name="points"> a point list </param>
        /// <param name="z"> the z-value for all point in the point list </param>
        /// <returns> a D3 point list </returns>
        public static List<D3Point> ToD3PointList(this IList<Point> points, double z)
        {
            if (points == null) throw new ArgumentNullException(nameof(points), "points must not be null");
            List<D3Point> result = new List<D3Point>() { Capacity = points.Count };
            // Every point gets the same z value.
            foreach (Point p in points) result.Add(new D3Point(p, z));
            return result;
        }

        /// <summary>
        /// This method searches for the list item index that is nearest to the specified point.
        /// </summary>
        /// <param name="points"> the point list to search in via point distance </param>
        /// <param name="point"> the criteria point </param>
        /// <returns> the list position index of the nearest point or -1 if the given point list was empty </returns>
        public static int FindNearestPoint(this IList<Point> points, in Point point)
        {
            if (points == null) throw new ArgumentNullException(nameof(points), "points must not be null");
            // An empty list returns -1 rather than throwing; GetNearestPoint relies on the list
            // being non-empty instead.
            if (points.Count == 0) return -1;
            if (points.Count == 1) return 0;

            int result = 0;
            double dist = point.Distance(points[result]);
            for (int i = 1; i < points.Count; ++i)
            {
                double di = point.Distance(points[i]);
                // The strict comparison keeps the earliest index when distances tie.
                if (di < dist)
                {
                    dist = di;
                    result = i;
                }
            }

            return result;
        }

        /// <summary>
        /// This method searches for the list item that is nearest to the specified point.
        /// </summary>
        /// <param name="points"> the point list to search in via point distance </param>
        /// <param name="point"> the criteria point </param>
        /// <returns> the point list with the nearest item from the list to the given point </returns>
        public static Point GetNearestPoint(this IList<Point> points, in Point point)
        {
            if (points == null) throw new ArgumentNullException(nameof(points), "points must not be null");
            // An empty list is rejected here, because FindNearestPoint would return -1 and
            // indexing with it would fail.
            if (points.Count <= 0)
                throw new ArgumentException("points list must not be empty", nameof(points));
            if (points.Count == 1) return points[0];
            return points[FindNearestPoint(points, point)];
        }

        /// <summary>
        /// This method creates a new list of all box corner points of all provided elements.
        /// </summary>
        /// <param name="elements">the list of elements</param>
        /// <returns>a new list of points</returns>
        public static List<D3Point> GetCornerPoints(this IList<ID3BoxBounded> elements)
        {
            if (elements == null) throw new ArgumentNullException(nameof(elements), "elements must not be null");
            // The capacity assumes eight corners per box.
            List<D3Point> result = new List<D3Point>() { Capacity = 8 * elements.Count };
            foreach (ID3BoxBounded element in elements) element.Box.ProcessCorners(result.Add);
            return result;
        }

        /// <summary>
        /// This method removes the last item from the list, if there is anything to remove.
        /// </summary>
        public static void RemoveLast<T>(this IList<T> list)
        {
            // A null or empty list is ignored silently instead of throwing.
            if (list != null && list.Count > 0) list.RemoveAt(list.Count - 1);
        }

        /// <summary>
        /// This method removes the first item from the list, if there is anything to remove.
        /// </summary>
        public static void RemoveFirst<T>(this IList<T> list)
        {
            // A null or empty list is ignored silently. Removing index 0 shifts every remaining
            // item down by one.
            if (list != null && list.Count > 0) list.RemoveAt(0);
        }

        /// <summary>
        /// This method creates a copy of the specified list. The returned list contains the referenced objects.
        /// </summary>
        /// <typeparam name="T"> any type </typeparam>
        /// <param name="list"> must not be null </param>
        /// <returns> a copy of the provided list </returns>
        public static List<T> CreateCopy<T>(this IList<T> list)
        {
            if (list == null) throw new ArgumentNullException(nameof(list), "list must not be null");
            List<T> result = new List<T>() { Capacity = list.Count };
            // Only references are copied; the items themselves are shared with the source.
            result.AddRange(list);
            return result;
        }

        /// <summary>
        /// This method creates a copy of the specified list. The returned list contains the referenced objects.
        /// </summary>
        /// <typeparam name="T"> any type </typeparam>
        /// <param name="list"> must not be null </param>
        /// <returns> a copy of the provided list </returns>
        public static List<T> CreateCopy<T>(this List<T> list)
        {
            if (list == null) throw new ArgumentNullException(nameof(list), "list must not be null");
            // GetRange copies the whole backing range at once. It is still a shallow copy.
            return list.GetRange(0, list.Count);  // this method is more efficent in implementation
        }

        /// <summary>
        /// This method creates a reversed copy of the specified list. The returned list contains the referenced objects.
        /// </summary>
        /// <typeparam name="T"> any type </typeparam>
        /// <param name="list"> must not be null </param>
        /// <returns> a reversed copy of the provided list </returns>
        public static List<T> CreateReversed<T>(this IList<T> list)
        {
            if (list == null) throw new ArgumentNullException(nameof(list), "list must not be null");
            List<T> result = new List<T>() { Capacity = list.Count };
            // References are added from last to first; the source list is not changed.
            for (int i = list.Count - 1; i >= 0; --i) result.Add(list[i]);
            return result;
        }

        /// <summary>
        /// This method circularly moves the specified from index by the specified index step. If the <paramref name="fromIndex"/>
        /// is 0, then <paramref name="indexStep"/> -1 would get the last index.
        /// </summary>
        /// <param name="listCount"> the number of elements in the list to consider </param>
        /// <param name="fromIndex"> the index to move </param>
        /// <param name="indexStep"> the move step amount (might be negative or positive) </param>
        /// <returns> the new index or -1 of any parameter check failed </returns>
        public static int IndexMoveCircular(int listCount, int fromIndex, int indexStep)
        {
            // Any listCount of 0 or less also returns -1 here, because no fromIndex can satisfy
            // the range check.
            if (fromIndex < 0 || fromIndex >= listCount) return -1;    // wrong index
            if (listCount == 1) return 0; // a post condition 
            // The C# remainder keeps the sign of the dividend, so negative results are wrapped.
            // Example with count 5, from 0, step -1: -1 % 5 = -1, which becomes 4. Step -12 gives
            // -2, which becomes 3.
            int result = (fromIndex + indexStep) % listCount;
            if (result < 0) result += listCount;
            return result;
        }

        //--------------------------------------------------------------------------------------------------------------------
        // list with unique items

        /// <summary>
        /// This method adds the specified value to the list if it isn't already in it.
        /// </summary>
        /// <typeparam name="T"> a reference type </typeparam>
        /// <param name="collection"> must not be null </param>
        /// <param name="value"> might be null </param>
        /// <returns> true if value was added, false otherwise </returns>
        public static bool AddUnique<T>(this IList<T> collection, T value) where T : class
        {
            if (collection == null) throw new ArgumentNullException(nameof(collection), "collection must not be null");
            foreach (T elem in collection)
                if (ReferenceEquals(elem, value)) return false;
            collection.Add(value);
            return true;
        }

        /// <summary>
        /// This method adds the specified value to the list if it isn't already in it (uses provided equality predicate).
        /// </summary>
        /// <typeparam name="T"> any type </typeparam>
        /// <param name="collection"> must not be null </param>
        /// <param name="value"> value to add </param>
        /// <param name="equalityPredicate"> a predicate </param>
        /// <returns> true if value was added, false otherwise </returns>
        public static bool AddUnique<T>(this IList<T> collection, T value, AreEqual<T> equalityPredicate)
        {
            if (collection == null) throw new ArgumentNullException(nameof(collection), "collection must not be null");
            if (equalityPredicate == null) throw new ArgumentNullException(nameof(equalityPredicate), "equalityPredicate must not be null");
            // The predicate is called with the existing item first and the new value second. The
            // scan is linear, so adding n items this way costs about n²/2 calls.
            foreach (T elem in collection) if (equalityPredicate(elem, value)) return false;
            collection.Add(value);
            return true;
        }

        /// <summary>
        /// This method adds a range of items to the collection by the source item collection and adding all items using positional index.
        /// </summary>
        /// <typeparam name="T"> any type </typeparam>
        /// <param name="target"> the list to modify </param>
        /// <param name="source"> the source of the elements to add from </param>
        /// <param name="fromIndex"> the index to start from </param>
        /// <param name="toIndex"> the index to stop at (including this index) </param>
        public static void AddRange<T>(this IList<T> target, IList<T> source, int fromIndex, int toIndex)
        {
            if (target == null) throw new ArgumentNullException(nameof(target), "target must not be null");
            if (source == null) throw new ArgumentNullException(nameof(source), "source must not be null");
            // Both bounds are inclusive. If fromIndex is greater than toIndex, nothing is added;
            // the bounds are not checked against the source size.
            for (int i = fromIndex; i <= toIndex; ++i) target.Add(source[i]);
        }

        //--------------------------------------------------------------------------------------------------------------------
        // collection to string conversion

        /// <summary>
        /// This method converts the provided list of items into a readable string format.
        /// </summary>
        /// <typeparam name="T"> a reference type </typeparam>
        /// <param name="list"> the list with null references allowed </param>
        /// <returns> a readable block string list </returns>
        public static string ToString<T>(IList<T> list) where T : class
        {
            if (list == null) return string.Empty;
            // The capacity allows for the count block plus one block per item, with one block to
            // spare.
            ParseStringTools tools = new ParseStringTools(list.Count + 2);
            // The item count is written as the first block; TryParseList checks it against the
            // number of blocks that follow.
            tools.AppendBlock(ParseStringTools.IntToString(list.Count));
            // A null item is written as an empty block, which the reference-type TryParseList
            // reads back as null.
            foreach (T t in list) tools.AppendBlock(t != null ? t.ToString() : string.Empty);
            return tools.ToString();
        }

        /// <summary>
        /// This method converts the provided list of items into a readable string format.
        /// </summary>
        /// <typeparam name="T"> a reference type </typeparam>
        /// <param name="list"> the list with null references allowed </param>
        /// <param name="appendNewLine"> use this flag to convert lines into multi-line result </param>
        /// <returns> a readable block string list </returns>
        public static string ToString<T>(IList<T> list, bool appendNewLine) where T : class
        { return ToString(list, appendNewLine, null); }

        /// <summary>
        /// This method converts the provided list of items into a readable string format.
        /// </summary>
        /// <typeparam name="T"> a reference type </typeparam>
        /// <param name="list"> the list with null references allowed </param>
        /// <param name="listItemConverter"> the list item converter </param>
        /// <returns> a readable block string list </returns>
        public static string ToString<T>(IList<T> list, Func<T, string> listItemConverter)
        { return ToString(list, false, listItemConverter); }

        /// <summary>
        /// This method converts the provided list of items into a readable string format.
        /// </summary>
        /// <typeparam name="T"> a reference type </typeparam>
        /// <param name="list"> the list with null references allowed </param>
        /// <param name="appendNewLine"> use this flag to convert lines into multi-line result </param>
        /// <param name="listItemConverter"> the list item converter </param>
        /// <returns> a readable block string list </returns>
        public static string ToString<T>(IList<T> list, bool appendNewLine, Func<T, string> listItemConverter)
        {
            if (list == null) return string.Empty;
            ParseStringTools tools = new ParseStringTools(list.Count + 2) { AppendNewLine = appendNewLine };
            tools.AppendBlock(ParseStringTools.IntToString(list.Count));
            // A given converter is also called for null items, so it must handle them itself.
            foreach (T t in list) tools.AppendBlock(listItemConverter != null ? listItemConverter(t) : (t != null ? t.ToString() : string.Empty));
            return tools.ToString();
        }

        /// <summary>
        /// This method creates a string value that contains all items of the specified list. The separator parameter will be
        /// used between the items. The instance converter delegate will be used to convert a list item into text.
        /// Example: Item 1 | Item 2 
        /// </summary>
        /// <typeparam name="T"> any type </typeparam>
        /// <param name="list"> the list to convert </param>
        /// <param name="itemSeparator"> the item separator </param>
        /// <param name="itemToStringConverter"> this delegate converts the list items into a textural representation </param>
        /// <returns> a single string that can be parsed via <see cref="TryParseBasicList{T}"/> </returns>
        public static string BasicListToString<T>(IList<T> list, char itemSeparator, Func<T, string> itemToStringConverter)
        {
            // The converter is checked before the list, so a null converter throws even when the
            // list is null.
            if (itemToStringConverter == null) throw new ArgumentNullException(nameof(itemToStringConverter), "itemToStringConverter must not be null");
            if (list == null) return string.Empty;

            StringBuilder result = new StringBuilder();
            // The output is the count first, then a separator before every item. Example: [1, 2]
            // with '|' gives "2|1|2". An empty list gives just "0".
            result.Append(ParseStringTools.IntToString(list.Count));
            foreach (T item in list)
            {
                result.Append(itemSeparator);
                // Item text is not escaped, so an item string containing the separator would split
                // into extra blocks when parsed.
                result.Append(itemToStringConverter(item));
            }

            return result.ToString();
        }

        /// <summary>
        /// This method creates a single string for the given integer list.
        /// </summary>
        /// <param name="list"> the integer list to convert </param>
        /// <returns> a single string representation </returns>
        public static string ListToString(IList<int> list)
        { return BasicListToString(list, ValueListSeparator, ParseStringTools.IntToString); }

        /// <summary>
        /// This method creates a list from the specified integer list string.
        /// </summary>
        /// <param name="value"> the integer list string </param>
        /// <returns> a new integer list or null if parsing of the list failed </returns>
        public static List<int> TryParseIntList(string value)
        { return TryParseBasicList<int>(value, ValueListSeparator, ParseStringTools.TryParseInteger); }

        /// <summary>
        /// This method creates a single string for the given double list.
        /// </summary>
        /// <param name="list"> the double list to convert </param>
        /// <returns> a single string representation </returns>
        public static string ListToString(IList<double> list)
        { return BasicListToString(list, ValueListSeparator, ParseStringTools.DoubleToString); }

        /// <summary>
        /// This method creates a list from the specified double list string.
        /// </summary>
        /// <param name="value"> the double list string </param>
        /// <returns> a new double list or null if parsing of the list failed </returns>
        public static List<double> TryParseDoubleList(string value)
        { return TryParseBasicList<double>(value, ValueListSeparator, ParseStringTools.TryParseDouble); }

        /// <summary>
        /// This method creates a single string for the given point list.
        /// </summary>
        /// <param name="points"> the point list to convert </param>
        /// <returns> a single string representation </returns>
        public static string ListToString(IList<Point> points)
        { return BasicListToString(points, ValueListSeparator, p => p.ToString()); }

        /// <summary>
        /// This method creates a list from the specified point list string.
        /// </summary>
        /// <param name="value"> the point list string </param>
        /// <returns> a new point list or null if parsing of the list failed </returns>
        public static List<Point> TryParsePointList(string value)
        { return TryParseBasicList<Point>(value, ValueListSeparator, Point.TryParse); }

        /// <summary>
        /// This method creates a single string for the given D3 point list.
        /// </summary>
        /// <param name="list"> the D3 point list to convert </param>
        /// <returns> a single string representation </returns>
        public static string ListToString(this IList<D3Point> list)
        { return BasicListToString(list, ValueListSeparator, p => p.ToString()); }

        /// <summary>
        /// This method creates a list from the specified D3 point list string.
        /// </summary>
        /// <param name="value"> the point list string </param>
        /// <returns> a new point list or null if parsing of the list failed </returns>
        public static List<D3Point> TryParseD3PointList(this string value)
        { return TryParseBasicList<D3Point>(value, ValueListSeparator, D3Point.TryParse); }

        /// <summary>
        /// This method creates a collection of items created from the provided value string. The string must be
        /// generated using <see cref="BasicListToString{T}"/> or should have the following format:
        /// ItemCount *{ItemSeparator*ItemString} with 'ItemCount' is the number of items as text, 'ItemSeparator' is a given
        /// item separator character and 'ItemString' is the item specific item string.
        /// </summary>
        /// <typeparam name="T"> any type </typeparam>
        /// <param name="value"> must not be null </param>
        /// <param name="itemSeparator"> the separator already used for 'BasicListToString' </param>
        /// <param name="listItemParser"> the item parser </param>
        /// <returns> null if parsing failed otherwise a new collection with the parsed items </returns>
        public static List<T> TryParseBasicList<T>(string value, char itemSeparator, TryParseConverter<T> listItemParser)
        {
            if (value == null) throw new ArgumentNullException(nameof(value), "value must not be null");
            if (listItemParser == null) throw new ArgumentNullException(nameof(listItemParser), "listItemParser must not be null");
            // An empty string is treated as a parse failure, not as an empty list.
            if (value.Length == 0) return null;   // parse failed
            string[] block = value.Split(itemSeparator);
            if (block.Length == 0) return null;

            // Blocks after the first are parsed as items whether or not their number matches the
            // count. The count only sets the initial capacity.
            if (!ParseStringTools.TryParseInteger(block[0], out int count)) return null;
            List<T> result = new List<T>() { Capacity = count };

            for (int i = 1; i < block.Length; ++i)
            {
                // One item that fails to parse rejects the whole list; no partial result is
                // returned.
                if (!listItemParser(block[i], out T point)) return null;
                result.Add(point);
            }

            return result;
        }

        /// <summary>
        /// This method creates a collection of items created from the provided value string. The string can be 
        /// generated using any kind of list to string converter taking various block structures.
        /// </summary>
        /// <typeparam name="T"> any type </typeparam>
        /// <param name="value"> must not be null </param>
        /// <param name="singleValueParser"> the item parser </param>
        /// <returns> null if parsing failed otherwise a new collection with the parsed items </returns>
        public static List<T> TryParseList<T>(string value, TryParseConverter<T> singleValueParser)
        {
            if (value == null) throw new ArgumentNullException(nameof(value), "value must not be null");
            if (singleValueParser == null) throw new ArgumentNullException(nameof(singleValueParser), "singleValueParser must not be null");
            if (value.Length == 0) return null;   // parse failed

            // Unlike TryParseBasicList, the text is split into blocks by ParseStringTools, the
            // same helper that the block-based ToString overloads write with.
            string[] block = ParseStringTools.ParseBlocks(value);
            if (block == null || block.Length == 0) return null;

            if (!ParseStringTools.TryParseInteger(block[0], out int count)) return null;
            // The count must match the number of item blocks exactly, so truncated or padded text
            // is rejected.
            if (count != block.Length - 1) return null;

            List<T> result = new List<T>() { Capacity = count };

            for (int i = 1; i <= count; ++i)
            {
                // A null block makes the whole parse fail.
                if (block[i] == null)
                    return null;
                if (singleValueParser(block[i], out T item)) result.Add(item);
                else return null;
            }

            return result;
        }

        /// <summary>
        /// This method creates a collection of items created from the provided value string. The string must be
        /// generated by other list to string converter that are generating similar structures. The null values is not supported.
        /// (Null is accepted as empty list)
        /// </summary>
        /// <typeparam name="T"> a reference type </typeparam>
        /// <param name="value"> must not be null </param>
        /// <param name="itemParser"> a string to list item parser </param>
        /// <returns> null if parsing failed otherwise a new collection with the parsed items </returns>
        public static List<T> TryParseList<T>(string value, Func<string, T> itemParser) where T : class
        {
            if (value == null) throw new ArgumentNullException(nameof(value), "value must not be null");
            if (itemParser == null) throw new ArgumentNullException(nameof(itemParser), "itemParser must not be null");
            return TryParseList<T>(value, (string s, out T t) =>
            {
                // An empty block stands for a null item, matching what ToString writes for nulls.
                if (s.Length == 0)
                {
                    t = null;
                    return true;    // an empty item
                }
                t = itemParser(s);
                // A parser result of null counts as a failure, so only empty blocks can produce
                // null items.
                return t != null;
            });
        }

        /// <summary>
        /// Removes all successive duplicates within <see cref="Epsilon.SpaceEpsilon"/>.
        /// </summary>
        /// <param name="points"> must not be null </param>
        public static void RemoveEqual(this IList<Point> points) => RemoveEqual(points, Epsilon.SpaceEpsilon);

        /// <summary>
        /// Removes all successive duplicates within <see cref="Epsilon.SpaceEpsilon"/>.
        /// </summary>
        /// <param name="points"> must not be null </param>
        public static void RemoveEqual(this IList<D3Point> points) => RemoveEqual(points, Epsilon.SpaceEpsilon);

        /// <summary>
        /// Creates a copy of the points moved by the vector.
        /// </summary>
        /// <param name="points"> must not be null </param>
        /// <param name="vector"> the move vector </param>
        public static List<Point> CreateMoved(this IList<Point> points, in Vector vector)
        {
            if (points == null) throw new ArgumentNullException(nameof(points), "points must not be null");
            List<Point> result = new List<Point>(points.Count);
            foreach (Point p in points) result.Add(p + vector);
            return result;
        }

        /// <summary>
        /// Creates a copy of the points moved by the vector.
        /// </summary>
        /// <param name="points"> must not be null </param>
        /// <param name="vector"> the move vector </param>
        public static List<D3Point> CreateMoved(this IList<D3Point> points, in D3Vector vector)
        {
            if (points == null) throw new ArgumentNullException(nameof(points), "points must not be null");
            List<D3Point> result = new List<D3Point>(points.Count);
            foreach (D3Point p in points) result.Add(p + vector);
            return result;
        }

        /// <summary>
        /// Moves the points in place by the vector.
        /// </summary>
        /// <param name="points"> must not be null </param>
        /// <param name="vector"> the move vector </param>
        public static void Move(this IList<D3Point> points, in D3Vector vector)
        {
            if (points == null) throw new ArgumentNullException(nameof(points), "points must not be null");
            for (int i = 0; i < points.Count; i++) points[i] = points[i] + vector;
        }
    }
}
