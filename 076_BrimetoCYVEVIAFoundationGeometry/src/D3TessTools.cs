using System;
using System.Collections.Generic;
using System.Linq;

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
    /// <summary>
    /// Some tess tools, mainly as extension methods
    /// </summary>
    public static partial class D3TessTools
    {
        /// <summary>
        /// Cut a tess part with the positive half space of a plane surface
        /// </summary>
        /// <param name="tessPart">tess part to cut, must not be null</param>
        /// <param name="plane">plane, must not be null</param>
        /// <returns>cut tess part, null if nothing remains of the tess part after cutting</returns>
        public static ID3TessPart Cut(this ID3TessPart tessPart, D3PlaneSurface plane)
        {
            if (tessPart == null)
                throw new ArgumentNullException(nameof(tessPart), "tess part must not be null");
            if (plane == null)
                throw new ArgumentNullException(nameof(plane), "plane must not be null");
            D3TessPlaneCutter cutter = new D3TessPlaneCutter(tessPart, plane);
            return cutter.CreateCut();
        }

        // Geometry.D3Mesh

        /// <summary>
        /// Converts an ID3TessPoint into a D3MeshPoint
        /// </summary>
        /// <param name="point">tess point to convert, must not be null</param>
        /// <returns>a new mesh point</returns>
        public static D3MeshPoint ToD3MeshPoint(this ID3TessPoint point)
        {
            if (point == null)
                throw new ArgumentNullException(nameof(point), "point must not be null");

            // The overload without a texture coordinate is used when none is set.
            if (point.TexPoint == null)
                return new D3MeshPoint(point.Point, point.Normal);
            return new D3MeshPoint(point.Point, point.Normal, point.TexPoint.Value);
        }

        /// <summary>
        /// Converts a list of ID3TessPoint into a List of D3MeshPoint
        /// </summary>
        /// <param name="points">points to convert, must not be null, any point must not be null</param>
        /// <returns></returns>
        public static List<D3MeshPoint> ToD3MeshPoints(this IList<ID3TessPoint> points)
        {
            if (points == null)
                throw new ArgumentNullException(nameof(points), "points must not be null");

            // An element that is null makes ToD3MeshPoint throw partway through the list.
            List<D3MeshPoint> result = new List<D3MeshPoint>() { Capacity = points.Count };
            // ReSharper disable once ConvertClosureToMethodGroup
            result.AddRange(points.Select(p => ToD3MeshPoint(p)));
            return result;
        }

        // Geometry.Intern.TriangulationIndexes

        /// <summary>
        /// Convert a triangulation
        /// </summary>
        /// <param name="triangulation">triangulation to convert, must not be null</param>
        /// <param name="points">point list of the result, must not be null</param>
        /// <param name="presentationMode">presentation mode of the triangulation</param>
        /// <param name="reverseOrientation">invert the order in the triangle lists</param>
        /// <returns></returns>
        public static ID3TessPart ToD3TessPart(this TriangulationIndexes triangulation, IList<D3TessPoint> points, D3FaceDisplay presentationMode, bool reverseOrientation)
        {
            if (triangulation == null)
                throw new ArgumentNullException(nameof(triangulation), "triangulation must not be null");
            if (points == null)
                throw new ArgumentNullException(nameof(points), "points must not be null");
            D3TessPartBuilder builder = new D3TessPartBuilder(points) { PresentationMode = presentationMode };

            // copy triangle list
            IList<int> templist = triangulation.TriangleList;
            if (templist != null)
                builder.AddTriangleList(reverseOrientation ? CollectionTools.CreateReversed(templist) : templist);

            // copy strip list
            IList<IList<int>> triangleStrips = triangulation.TriangleStrips;
            if (triangleStrips != null)
                foreach (IList<int> list in triangleStrips)
                    if (reverseOrientation && list.Count >= 4 && list.Count % 2 == 0)
                    {
                        // An even strip keeps its winding when reversed. Its first triangle is added
                        // swapped, and the rest of the strip without its first vertex has flipped winding.
                        builder.AddStrip(new List<int> { list[0], list[2], list[1] });
                        builder.AddStrip(list.Skip(1).ToList());
                    }
                    else
                        builder.AddStrip(reverseOrientation ? CollectionTools.CreateReversed(list) : list);

            // copy fan list
            IList<IList<int>> triangleFans = triangulation.TriangleFans;
            if (triangleFans != null)
                foreach (IList<int> list in triangleFans)
                    if (reverseOrientation)
                    {
                        // A fan keeps its centre first and reverses only the rim. Example: 0,1,2,3
                        // becomes 0,3,2,1.
                        List<int> newList = new List<int> { Capacity = list.Count };
                        newList.Add(list[0]);
                        for (int i = list.Count - 1; i > 0; i--)
                            newList.Add(list[i]);
                        builder.AddFan(newList);
                    }
                    else
                        builder.AddFan(list);
            return builder.ToD3TessPart();
        }

        // Geometry.ID3TessPart

        /// <summary>
        /// Convert the tess part from strip and fan indexes into single triangle indexes
        /// </summary>
        /// <param name="tessPart">tess part, must not be null</param>
        /// <param name="ensureOrientation">to ensure orientation use ensure orientation</param>
        /// <returns>triangle list</returns>
        public static List<int> ConvertToTriangleList(this ID3TessPart tessPart, bool ensureOrientation)
        {
            if (tessPart == null)
                throw new ArgumentNullException(nameof(tessPart), "tess part must not be null");

            // The extra triangle in the capacity is a safety margin; the list still grows as
            // needed.
            List<int> result = new List<int> { Capacity = 3 * (tessPart.GetTrianglesCount() + 1) };
            tessPart.ProcessSingleTrianglesIndexes(ensureOrientation, (i1, i2, i3) => { result.Add(i1); result.Add(i2); result.Add(i3); });
            return result;
        }

        /// <summary>
        /// Retrieves the number of triangles in a ID3TessPart
        /// </summary>
        /// <param name="tessPart">tess part, must not be null</param>
        /// <returns>number of triangles</returns>
        public static int GetTrianglesCount(this ID3TessPart tessPart)
        {
            if (tessPart == null)
                throw new ArgumentNullException(nameof(tessPart), "tess part must not be null");
            int result = 0;
            if (tessPart.TriangleList != null)
                result += tessPart.TriangleList.Count / 3;
            if (tessPart.TriangleStrips != null)
                foreach (IList<int> list in tessPart.TriangleStrips)
                    result += Math.Max(0, list.Count - 2);
            if (tessPart.TriangleFans != null)
                foreach (IList<int> list in tessPart.TriangleFans)
                    result += Math.Max(0, list.Count - 2);
            return result;
        }

        /// <summary>
        /// Conversion extension
        /// </summary>
        /// <param name="tessPart">tess part to convert, must not be null</param>
        /// <param name="trans">optional transformation to apply, if given, must not be null</param>
        /// <returns>new D3Mesh instance</returns>
        public static D3Mesh ToD3Mesh(this ID3TessPart tessPart, D3Trans trans)
        {
            if (tessPart == null)
                throw new ArgumentNullException(nameof(tessPart), "tess part must not be null");
            List<D3MeshPoint> nP = tessPart.Points.ToD3MeshPoints();
            // Orientation is not enforced, so the winding is passed on as stored.
            List<int> nI = tessPart.ConvertToTriangleList(false);
            // Only DoubleSided turns on double-sided meshes; FrontAndBack is treated as
            // single-sided here.
            return D3Mesh.Create(nP, nI, tessPart.Presentation == D3FaceDisplay.DoubleSided, trans ?? D3Trans.Identity);
        }

        // Geometry.D3TessPoint

        /// <summary>
        /// Makes a transformation on a list of D3TessPoint's
        /// </summary>
        /// <param name="tessPoints">tess point to change, must not be null</param>
        /// <param name="trans">transformation to apply, must not be null</param>
        public static void Transform(this IList<D3TessPoint> tessPoints, D3Trans trans)
        {
            if (tessPoints == null)
                throw new ArgumentNullException(nameof(tessPoints), "tess points must not be null");
            if (trans == null)
                throw new ArgumentNullException(nameof(trans), "trans must not be null");

            // Texture coordinates are scaled by the X scale only, which assumes uniform scaling.
            double factor = trans.ScaleX;
            foreach (D3TessPoint tessPoint in tessPoints)
            {
                // The list is changed in place, so points before a null element have already been
                // transformed when the exception is thrown.
                if (tessPoint == null)
                    throw new ArgumentNullException(nameof(tessPoints), "Any tess point must not be null");
                tessPoint.Point = trans.Transform(tessPoint.Point);
                // Normalizing again undoes any length change from scaling.
                tessPoint.Normal = trans.Transform(tessPoint.Normal).Normalized;
                if (tessPoint.TexPoint != null)
                    tessPoint.TexPoint = new Point(factor * tessPoint.TexPoint.Value.X, factor * tessPoint.TexPoint.Value.Y);
            }
        }

        // Geometry.D3TessPart

        /// <summary>
        /// This extension method processes each triangle of a D3TessPart
        /// </summary>
        /// <param name="tessPart">tess part, must not be null</param>
        /// <param name="trianglesReceiver">callback receiver processing one triangle at a time, must not be null</param>
        public static void ProcessSingleTriangles(this ID3TessPart tessPart, Action<ID3TessPoint, ID3TessPoint, ID3TessPoint> trianglesReceiver)
        {
            if (tessPart == null)
                throw new ArgumentNullException(nameof(tessPart), "tess part must not be null");
            if (trianglesReceiver == null)
                throw new ArgumentNullException(nameof(trianglesReceiver), "triangles receiver must not be null");
            IList<ID3TessPoint> points = tessPart.Points;

            if (tessPart.TriangleList != null)
                TriangulationIndexes.ProcessTrianglesFromList(tessPart.TriangleList, (i1, i2, i3) => trianglesReceiver(points[i1], points[i2], points[i3]));
            if (tessPart.TriangleStrips != null)
                foreach (IList<int> list in tessPart.TriangleStrips)
                    TriangulationIndexes.ProcessTrianglesFromStrip(list, (i1, i2, i3) => trianglesReceiver(points[i1], points[i2], points[i3]));
            if (tessPart.TriangleFans != null)
                foreach (IList<int> list in tessPart.TriangleFans)
                    TriangulationIndexes.ProcessTrianglesFromFan(list, (i1, i2, i3) => trianglesReceiver(points[i1], points[i2], points[i3]));
        }

        /// <summary>
        /// This extension method processes each indized triangle of a D3TessPart
        /// </summary>
        /// <param name="tessPart">tess part</param>
        /// <param name="ensureOrientation">ensure orientation</param>
        /// <param name="trianglesIndexesReceiver">callback receiver processing indices of one triangle at a time</param>
        public static void ProcessSingleTrianglesIndexes(this ID3TessPart tessPart, bool ensureOrientation, Action<int, int, int> trianglesIndexesReceiver)
        {
            if (tessPart == null)
                throw new ArgumentNullException(nameof(tessPart), "tess part must not be null");
            if (trianglesIndexesReceiver == null)
                throw new ArgumentNullException(nameof(trianglesIndexesReceiver), "triangles indexes receiver must not be null");
            if (ensureOrientation)
                ProcessSingleTrianglesIndexesCCW(tessPart, trianglesIndexesReceiver);
            else
            {
                if (tessPart.TriangleList != null)
                    TriangulationIndexes.ProcessTrianglesFromList(tessPart.TriangleList, trianglesIndexesReceiver);
                if (tessPart.TriangleStrips != null)
                    foreach (IList<int> list in tessPart.TriangleStrips)
                        TriangulationIndexes.ProcessTrianglesFromStrip(list, trianglesIndexesReceiver);
                if (tessPart.TriangleFans != null)
                    foreach (IList<int> list in tessPart.TriangleFans)
                        TriangulationIndexes.ProcessTrianglesFromFan(list, trianglesIndexesReceiver);
            }
        }

        #region Implemented as local/static functions

        internal static void ProcessSingleTrianglesIndexesCCW(ID3TessPart tessPart, Action<int, int, int> receiver)
        {
            if (tessPart.TriangleList != null)
                TriangulationIndexes.ProcessTrianglesFromList(tessPart.TriangleList, (i1, i2, i3) =>
                {
                    // Triangles that are not counter-clockwise are sent with their last two
                    // corners swapped.
                    if (OrientationCCW(tessPart, i1, i2, i3))
                        receiver(i1, i2, i3);
                    else
                        receiver(i1, i3, i2);
                });

            if (tessPart.TriangleStrips != null)
                foreach (IList<int> list in tessPart.TriangleStrips)
                    TriangulationIndexes.ProcessTrianglesFromStrip(list, (i1, i2, i3) =>
                    {
                        if (OrientationCCW(tessPart, i1, i2, i3))
                            receiver(i1, i2, i3);
                        else
                            receiver(i1, i3, i2);
                    });

            if (tessPart.TriangleFans != null)
                foreach (IList<int> list in tessPart.TriangleFans)
                    TriangulationIndexes.ProcessTrianglesFromFan(list, (i1, i2, i3) =>
                    {
                        if (OrientationCCW(tessPart, i1, i2, i3))
                            receiver(i1, i2, i3);
                        else
                            receiver(i1, i3, i2);
                    });
        }

        private static List<D3PointDistancePair> GetNearestDistanceCandidates(this ID3TessPart tessPart, D3Straight straight)
        {
            List<D3PointDistancePair> candidates = new List<D3PointDistancePair>();
            // mind only ever falls, so candidates may hold entries added before a smaller distance
            // was found. The sort and the cut-off below remove them.
            double mind = double.MaxValue;
            tessPart.ProcessSingleTriangles((p1, p2, p3) =>
            {
                D3PointDistancePair pair = D3CurveTools.DistanceToPolygonFace(straight, new[] { p1.Point, p2.Point, p3.Point });
                if (pair.Distance < mind)
                    mind = pair.Distance;
                if (pair.Distance.IsEpsilonEqual(mind))
                    candidates.Add(pair);
            });
            candidates.Sort((d1, d2) => d1.Distance.CompareTo(d2.Distance));
            List<D3PointDistancePair> result = new List<D3PointDistancePair>();
            // This throws when the part has no triangles, because the candidate list is then
            // empty.
            D3PointDistancePair p0 = candidates[0];
            result.Add(p0);
            for (int i = 1; i < candidates.Count; i++)
            {
                D3PointDistancePair pair = candidates[i];
                if (!pair.Distance.IsEpsilonEqual(p0.Distance))
                    break;
                result.Add(pair);
            }
            return result;
        }

        #endregion

        /// <summary>
        /// Creates a copy of the tess part with every point mapped by the function; normals are mapped
        /// as the difference of the images of the point and the point plus its normal.
        /// </summary>
        /// <param name="tessPart">tess part, must not be null</param>
        /// <param name="pointMapping">the mapping of the points, must not be null</param>
        public static ID3TessPart GetTransformedCopy(this ID3TessPart tessPart, Func<D3Point, D3Point> pointMapping)
        {
            if (tessPart == null)
                throw new ArgumentNullException(nameof(tessPart), "tess part must not be null");
            if (pointMapping == null)
                throw new ArgumentNullException(nameof(pointMapping), "point mapping must not be null");

            List<ID3TessPoint> points = new List<ID3TessPoint> { Capacity = tessPart.Points.Count };
            foreach (ID3TessPoint p in tessPart.Points)
            {
                D3Point point = pointMapping(p.Point);
                D3Vector normal = (pointMapping(p.Point + p.Normal) - point).Normalized;
                points.Add(new D3TessPoint { Point = point, Normal = normal, TexPoint = p.TexPoint });
            }
            return new D3TessPart(points, tessPart.TriangleList, tessPart.TriangleStrips, tessPart.TriangleFans, tessPart.Presentation);
        }

        /// <summary>
        /// True if the triangle's corners run counterclockwise seen against the mean of their normals.
        /// </summary>
        private static bool OrientationCCW(ID3TessPart tessPart, int index1, int index2, int index3)
        {
            ID3TessPoint p1 = tessPart.Points[index1];
            ID3TessPoint p2 = tessPart.Points[index2];
            ID3TessPoint p3 = tessPart.Points[index3];
            D3Vector faceNormal = (p2.Point - p1.Point).CrossProduct(p3.Point - p1.Point);
            return faceNormal.DotProduct(p1.Normal + p2.Normal + p3.Normal) >= 0.0;
        }
    }
}
