/*
 * Transforms a tessellated part's world points to view space once, in the constructor. The
 * triangles passed to ProcessTriangle are collected into a compact point set and a flat index
 * list. Only points used by an accepted triangle are copied into PointSet, in order of first use.
 * TriangleList holds indexes into PointSet, not into the original point list. A point that cannot
 * be transformed makes construction throw InvalidOperationException.
 */
using System;
using System.Collections.Generic;

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
    internal partial class ViewTrianglesCollector
    {
        private readonly ID3ViewingTrans viewingTrans;
        private readonly bool includeBackFaces;
        private readonly IList<ID3TessPoint> worldPoints;
        private readonly List<D3Point> viewPoints;
        private readonly List<D3Point> pointSet;
        private readonly List<int> triangleList;
        private readonly Dictionary<int, int> indexMap;

        public ViewTrianglesCollector(ID3ViewingTrans viewingTrans, IList<ID3TessPoint> worldPoints, bool includeBackFaces)
        {
            this.viewingTrans = viewingTrans ?? throw new ArgumentNullException(nameof(viewingTrans), "viewing trans must not be null");
            this.worldPoints = worldPoints ?? throw new ArgumentNullException(nameof(worldPoints), "world points must not be null");
            // Fewer than three points cannot form a triangle.
            if (worldPoints.Count < HiddenLineFace.PointsCount)
            {
                throw new ArgumentException("world points list must contain at least " + HiddenLineFace.PointsCount + " items", nameof(worldPoints));
            }
            this.includeBackFaces = includeBackFaces;
            viewPoints = TransformPointsToView();
            // PointSet never outgrows viewPoints, because each source point is added at most once.
            pointSet = new List<D3Point>(viewPoints.Count) { Capacity = viewPoints.Count };
            triangleList = new List<int>();
            indexMap = new Dictionary<int, int>();
        }

        public List<D3Point> PointSet
        {
            get { return pointSet; }
        }

        public List<int> TriangleList
        {
            get { return triangleList; }
        }

        internal void AddViewTriangle(int index1, int index2, int index3)
        {
            triangleList.Add(GetMappedPointIndex(index1));
            triangleList.Add(GetMappedPointIndex(index2));
            triangleList.Add(GetMappedPointIndex(index3));
        }

        internal int GetMappedPointIndex(int sourcePointIndex)
        {
            // Shared vertices are reused. Source triangles (5,9,2) and (9,2,7) become (0,1,2) and
            // (1,2,3), and PointSet holds source points 5, 9, 2 and 7.
            if (indexMap.TryGetValue(sourcePointIndex, out int mappedIndex))
            {
                return mappedIndex;
            }

            mappedIndex = pointSet.Count;
            pointSet.Add(viewPoints[sourcePointIndex]);
            indexMap.Add(sourcePointIndex, mappedIndex);
            return mappedIndex;
        }

        private List<D3Point> TransformPointsToView()
        {
            var viewPoints = new List<D3Point>(worldPoints.Count) { Capacity = worldPoints.Count };
            foreach (ID3TessPoint worldTessPoint in worldPoints)
            {
                D3Point? pointOnView = viewingTrans.WorldToView(worldTessPoint.Point);
                if (!pointOnView.HasValue)
                {
                    throw new InvalidOperationException();
                }
                viewPoints.Add(pointOnView.Value);
            }
            return viewPoints;
        }

        /// <summary>
        /// Adds the triangle in view coordinates if it faces the viewer (counterclockwise in the view
        /// plane) or back faces are included.
        /// </summary>
        internal void ProcessTriangle(int index1, int index2, int index3)
        {
            D3Point p1 = viewPoints[index1];
            D3Point p2 = viewPoints[index2];
            D3Point p3 = viewPoints[index3];
            // This is the Z of the 2D cross product. For (0,0), (1,0) and (0,1) it is 1, so the
            // triangle is kept; a zero-area triangle gives 0 and is kept only with back faces, and
            // HiddenLineFace.Create then drops it.
            double orientation = (p2.ToPoint() - p1.ToPoint()).CrossProduct(p3.ToPoint() - p1.ToPoint());
            if (orientation > 0.0 || includeBackFaces)
            {
                AddViewTriangle(index1, index2, index3);
            }
        }
    }
}
