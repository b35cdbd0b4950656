using System;
using System.Collections.Generic;
using System.Linq;

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
    /// <summary>
    /// Simple builder of the ITess interface
    /// </summary>
    public class D3TessPartBuilder
    {
        /// <summary>
        /// Read-only wrapper over the point list; the index checks in the Add methods rely on its
        /// count staying fixed for the builder's life.
        /// </summary>
        private readonly System.Collections.ObjectModel.ReadOnlyCollection<D3TessPoint> points;
        private readonly List<int> triangleList = new List<int>();
        private readonly List<IList<int>> triangleStrips = new List<IList<int>>();
        private readonly List<IList<int>> triangleFans = new List<IList<int>>();
        private D3FaceDisplay presentationMode = D3FaceDisplay.SingleSided;

        /// <summary>
        /// Constructor of a tess part builder with empty points
        /// </summary>
        public D3TessPartBuilder()
        {
            this.points = new System.Collections.ObjectModel.ReadOnlyCollection<D3TessPoint>(new List<D3TessPoint>());
        }

        /// <summary>
        /// Constructor 
        /// </summary>
        /// <param name="points">points to initialize the tess part, must not be null and not contains any null</param>
        public D3TessPartBuilder(IList<D3TessPoint> points)
        {
            // Both checks run before wrapping, so a builder is never created over a null list or a
            // list holding a null point.
            if (points == null)
                throw new ArgumentNullException(nameof(points), "points must not be null");
            if (points.Any(p => p == null))
                throw new ArgumentNullException(nameof(points), "Any point must not be null");
            // The caller's list is wrapped, not copied, so later changes the caller makes to that
            // list show through Points.
            this.points = new System.Collections.ObjectModel.ReadOnlyCollection<D3TessPoint>(points);
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="pointList">list of points</param>
        /// <param name="uniqueNormal">common normal vektor</param>
        public D3TessPartBuilder(ICollection<D3Point> pointList, in D3Vector uniqueNormal)
        {
            if (pointList == null)
                throw new ArgumentNullException(nameof(pointList), "point list must not be null");
            // A zero-length normal cannot be normalized, so it is rejected rather than spread to
            // every point.
            if (uniqueNormal.Length <= Epsilon.NumericEpsilon)
                throw new ArgumentException("unique normal must not be null", nameof(uniqueNormal));
            // One normalized vector is shared by all points, so every point of the part carries
            // the same unit normal.
            D3Vector normalizedUniqueNormal = uniqueNormal.Normalized;
            List<D3TessPoint> newPoints = new List<D3TessPoint> { Capacity = pointList.Count };
            newPoints.AddRange(pointList.Select(point => new D3TessPoint { Point = point, Normal = normalizedUniqueNormal }));
            this.points = new System.Collections.ObjectModel.ReadOnlyCollection<D3TessPoint>(newPoints);
        }

        /// <summary>
        /// Check if the tess part is empty
        /// </summary>
        public bool IsEmpty => points.Count < 3;

        /// <summary>
        /// Getter for points
        /// </summary>
        public IList<D3TessPoint> Points => points;

        /// <summary>
        /// Getter/Setter for first presentation index
        /// </summary>
        public D3FaceDisplay PresentationMode
        {
            get => presentationMode;
            set => presentationMode = value;
        }

        /// <summary>
        /// Adds a single triangle
        /// </summary>
        /// <param name="index1">first index in the point list of the tess part, must be in range</param>
        /// <param name="index2">second index in the point list of the tess part, must be in range</param>
        /// <param name="index3">third index in the point list of the tess part, must be in range</param>
        public void AddTriangle(int index1, int index2, int index3)
        {
            // Each index is checked on its own so the exception names the parameter that is out of
            // range.
            if (index1 < 0 || index1 >= Points.Count)
                throw new ArgumentException("index must be in range", nameof(index1));
            if (index2 < 0 || index2 >= Points.Count)
                throw new ArgumentException("index must be in range", nameof(index2));
            if (index3 < 0 || index3 >= Points.Count)
                throw new ArgumentException("index must be in range", nameof(index3));
            // A triangle with a repeated corner has no area, so it is rejected here;
            // AddTriangleList does not check for this.
            if (index1 == index2 || index1 == index3 || index2 == index3)
                throw new ArgumentException("indices must be different");
            triangleList.Add(index1);
            triangleList.Add(index2);
            triangleList.Add(index3);
        }

        /// <summary>
        /// Adds a list of single triangles
        /// </summary>
        /// <param name="singleTriangles">list of single triangles, 3 indices for each, must be in range and multiple of 3</param>
        public void AddTriangleList(IList<int> singleTriangles)
        {
            if (singleTriangles == null)
                throw new ArgumentNullException(nameof(singleTriangles), "single triangles must not be null");
            // A count that is not a multiple of 3 would leave a partial triangle at the end of the
            // flat list.
            if (singleTriangles.Count % 3 != 0)
                throw new ArgumentException("number of points must be multiple of 3", nameof(singleTriangles));
            // All indices are checked before anything is appended, so a failing call leaves the
            // builder unchanged.
            if (singleTriangles.Any(i => i < 0 || i >= Points.Count))
                throw new ArgumentException("All indices must be in range", nameof(singleTriangles));
            triangleList.AddRange(singleTriangles);
        }

        /// <summary>
        /// Adds a strip
        /// </summary>
        /// <param name="strip">single strip to add, must not be null, any index must be in range</param>
        public void AddStrip(IList<int> strip)
        {
            if (strip == null)
                throw new ArgumentNullException(nameof(strip), "strip must not be null");
            // The strip is stored by reference and not copied, and its length is not checked; the
            // triangle count treats strips shorter than 3 as empty.
            if (strip.Any(i => i < 0 || i >= Points.Count))
                throw new ArgumentException("All indices must be in range", nameof(strip));
            // Later changes the caller makes to this list also change the builder's strip.
            triangleStrips.Add(strip);
        }

        /// <summary>
        /// Adds a list of strips
        /// </summary>
        /// <param name="stripList">list of strips, must not be null, any list must not be null, any index of any list must be in range</param>
        public void AddStripList(IList<IList<int>> stripList)
        {
            if (stripList == null)
                throw new ArgumentNullException(nameof(stripList), "strip list must not be null");
            // Null strips are rejected before the index check so that the inner Any call never
            // runs on null.
            if (stripList.Any(s => s == null))
                throw new ArgumentException("Any strip must not be null", nameof(stripList));
            // The whole list is checked first, so a single bad strip means none of the strips are
            // added.
            if (stripList.Any(s => s.Any(i => i < 0 || i >= Points.Count)))
                throw new ArgumentException("All indices must be in range", nameof(stripList));
            triangleStrips.AddRange(stripList);
        }

        /// <summary>
        /// Adds a single fan
        /// </summary>
        /// <param name="fan">single fan to add, must not be null, any index must be in range</param>
        public void AddFan(IList<int> fan)
        {
            if (fan == null)
                throw new ArgumentNullException(nameof(fan), "fan must not be null");
            // As with strips, the fan is kept by reference and its length is not checked.
            if (fan.Any(i => i < 0 || i >= Points.Count))
                throw new ArgumentException("All indices must be in range", nameof(fan));
            triangleFans.Add(fan);
        }

        /// <summary>
        /// Adds a list of fans
        /// </summary>
        /// <param name="fanList">list of fans, must not be null, any list must not be null, any index of any list must be in range</param>
        public void AddFanList(IList<IList<int>> fanList)
        {
            if (fanList == null)
                throw new ArgumentNullException(nameof(fanList), "fan list must not be null");
            // Null fans are checked first so that the index test never runs on a null fan.
            if (fanList.Any(s => s == null))
                throw new ArgumentException("Any fan must not be null", nameof(fanList));
            if (fanList.Any(s => s.Any(i => i < 0 || i >= Points.Count)))
                throw new ArgumentException("All indices must be in range", nameof(fanList));
            triangleFans.AddRange(fanList);
        }

        /// <summary>
        /// Adds a tess part
        /// </summary>
        /// <param name="builder">tess part builder to add, must not be null and not this</param>
        /// <returns></returns>
        public D3TessPartBuilder Add(D3TessPartBuilder builder)
        {
            if (builder == null)
                throw new ArgumentNullException(nameof(builder), "builder must not be null");
            // Merging a builder with itself is refused, even though the merge reads both sides
            // without changing either.
            if (builder == this)
                throw new ArgumentException("builder must not be this", nameof(builder));

            // The other part's indices are shifted by this count because its points come after
            // ours. Example: 4 points here and the other index 2 gives 6.
            int addition = points.Count;

            // collect points
            List<D3TessPoint> resultPoints = new List<D3TessPoint>() { Capacity = points.Count + builder.points.Count };
            // The order matters: our points must come first so that our own indices stay valid
            // without an offset.
            resultPoints.AddRange(points);
            resultPoints.AddRange(builder.points);

            // Mixed modes resolve toward the stronger display. See MergePresentationMode.
            D3FaceDisplay resultFace = MergePresentationMode(presentationMode, builder.presentationMode);

            // generate result
            D3TessPartBuilder result = new D3TessPartBuilder(resultPoints)
            {
                PresentationMode = resultFace
            };

            // Neither this builder nor the argument is changed; the result is a new builder
            // holding both sets of triangles.
            AppendTriangleList(addition, triangleList, builder.triangleList, result.triangleList);
            AppendListList(addition, triangleStrips, builder.triangleStrips, result.triangleStrips);
            AppendListList(addition, triangleFans, builder.triangleFans, result.triangleFans);
            return result;
        }

        /// <summary>
        /// Adds a tess part
        /// </summary>
        /// <param name="tessPart">tess part to add, must not be null</param>
        /// <returns></returns>
        public D3TessPartBuilder Add(ID3TessPart tessPart)
        {
            if (tessPart == null)
                throw new ArgumentNullException(nameof(tessPart), "tess part must not be null");

            // The same offset rule applies: the tess part's indices are shifted past the points of
            // this builder.
            int addition = points.Count;

            // collect points
            List<D3TessPoint> resultPoints = new List<D3TessPoint> { Capacity = points.Count + tessPart.Points.Count };
            resultPoints.AddRange(points);
            // The points are copied into new D3TessPoint objects, because the builder needs
            // concrete points.
            resultPoints.AddRange(tessPart.Points.Select(tp => new D3TessPoint { Point = tp.Point, Normal = tp.Normal, TexPoint = tp.TexPoint }));

            D3FaceDisplay resultFace = MergePresentationMode(presentationMode, tessPart.Presentation);

            // generate result
            D3TessPartBuilder result = new D3TessPartBuilder(resultPoints)
            {
                PresentationMode = resultFace
            };

            AppendTriangleList(addition, triangleList, tessPart.TriangleList, result.triangleList);
            AppendListList(addition, triangleStrips, tessPart.TriangleStrips, result.triangleStrips);
            AppendListList(addition, triangleFans, tessPart.TriangleFans, result.triangleFans);
            return result;
        }

        /// <summary>
        /// Convert this builder into a tess part
        /// </summary>
        /// <returns>new tess part</returns>
        public ID3TessPart ToD3TessPart()
        {

            List<ID3TessPoint> resultPoints = new List<ID3TessPoint>() { Capacity = points.Count };
            resultPoints.AddRange(points);

            // Empty lists are passed as null, so consumers see "none" rather than an empty list.
            // Non-empty lists are handed over without copying.
            List<int> resultTriangleList = triangleList.Count > 0 ? triangleList : null;
            List<IList<int>> resultTriangleStrips = triangleStrips.Count > 0 ? triangleStrips : null;
            List<IList<int>> resultTriangleFans = triangleFans.Count > 0 ? triangleFans : null;

            return new D3TessPart(resultPoints, resultTriangleList, resultTriangleStrips, resultTriangleFans, presentationMode);
        }

        /// <summary>
        /// Builtin operator
        /// </summary>
        /// <param name="builder">builder to add, not null</param>
        /// <param name="tessPart">tess part to add, not null</param>
        /// <returns>new builder</returns>
        public static D3TessPartBuilder operator +(D3TessPartBuilder builder, ID3TessPart tessPart)
        {
            if (builder == null)
                throw new ArgumentNullException(nameof(builder), "builder must not be null");
            if (tessPart == null)
                throw new ArgumentNullException(nameof(tessPart), "tess part must not be null");
            // The builder is always the left side of the merge, whatever the operand order, so its
            // points come first.
            return builder.Add(tessPart);
        }

        /// <summary>
        /// Builtin operator
        /// </summary>
        /// <param name="builder">builder to add, not null</param>
        /// <param name="tessPart">tess part to add, not null</param>
        /// <returns>new builder</returns>
        public static D3TessPartBuilder operator +(ID3TessPart tessPart, D3TessPartBuilder builder)
        {
            if (builder == null)
                throw new ArgumentNullException(nameof(builder), "builder must not be null");
            if (tessPart == null)
                throw new ArgumentNullException(nameof(tessPart), "tess part must not be null");
            // The operands are swapped on purpose; the builder's points still come first, so this
            // is not tess part + builder in point order.
            return builder.Add(tessPart);
        }

        #region Implemented as local/static functions

        /// <summary>
        /// DoubleSided wins over FrontAndBack, and FrontAndBack wins over SingleSided. Equal modes
        /// return unchanged.
        /// </summary>
        private static D3FaceDisplay MergePresentationMode(D3FaceDisplay mode1, D3FaceDisplay mode2)
        {
            if (mode1 == mode2)
                return mode1;
            if (mode1 == D3FaceDisplay.DoubleSided || mode2 == D3FaceDisplay.DoubleSided)
                return D3FaceDisplay.DoubleSided;
            if (mode1 == D3FaceDisplay.FrontAndBack || mode2 == D3FaceDisplay.FrontAndBack)
                return D3FaceDisplay.FrontAndBack;
            return D3FaceDisplay.SingleSided;
        }

        private static void AppendTriangleList(int addition2, ICollection<int> list1, ICollection<int> list2, List<int> result)
        {
            // list2 may be null when it comes from an ID3TessPart; a null list counts as empty
            // both here and below.
            result.Capacity += list1.Count + (list2?.Count ?? 0);
            result.AddRange(list1);
            if (list2 is { Count: > 0 })
                result.AddRange(list2.Select(i => i + addition2));
        }

        private static void AppendListList(int addition2, ICollection<IList<int>> list1, ICollection<IList<int>> list2, List<IList<int>> result)
        {
            result.Capacity += list1.Count + (list2?.Count ?? 0);
            // The strips of list1 are added without copying, while those of list2 are copied with
            // their indices shifted.
            result.AddRange(list1);
            if (list2 is { Count: > 0 })
                foreach (IList<int> list in list2)
                {
                    List<int> sum = new List<int> { Capacity = list.Count };
                    sum.AddRange(list.Select(i => i + addition2));
                    result.Add(sum);
                }
        }

        #endregion

        /// <summary>
        /// A part without presentation does not change the mode.
        /// </summary>
        private static D3FaceDisplay MergePresentationMode(D3FaceDisplay mode1, D3FaceDisplay? mode2)
        {
            return mode2.HasValue ? MergePresentationMode(mode1, mode2.Value) : mode1;
        }
    }
}
