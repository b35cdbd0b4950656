/*
 * Stores hidden-line faces in a quad tree over a fixed XY box and answers box queries over them.
 * AddFaces reads a flat index list three at a time, drops faces with no projected area, and
 * inserts the rest. With skipHiddenFaces, each new face is first compared with the stored faces
 * under its box. A new face that lies behind an old one and is covered by it in XY is dropped. Old
 * faces that lie behind the new one and are covered by it are removed after the new face is
 * inserted. The Process and ProcessAll overloads without a Signal create a fresh one.
 */
using System;
using System.Collections.Generic;

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
    public sealed class HiddenLineFaces
    {
        public const int TreeDepth = 10;
        public const int MinTreeDepth = 4;
        public const int MaxTreeDepth = 15;

        private readonly QuadTree<HiddenLineFace> tree;

        public HiddenLineFaces(in Box box)
        {
            if (!box.IsValid)
            {
                throw new ArgumentException("box must be valid", nameof(box));
            }
            // The tree's subdivision depth is fixed at TreeDepth for every instance.
            tree = new QuadTree<HiddenLineFace>(in box, TreeDepth);
        }

        public void AddFaces(D3PointList pointSet, IList<int> triangleList, bool skipHiddenFaces)
        {
            if (pointSet == null)
            {
                throw new ArgumentNullException(nameof(pointSet), "point set must not be null");
            }
            if (triangleList == null)
            {
                throw new ArgumentNullException(nameof(triangleList), "triangle list must not be null");
            }
            // For example, seven indexes are rejected instead of silently ignoring one leftover
            // index.
            if ((triangleList.Count % HiddenLineFace.PointsCount) != 0)
            {
                throw new ArgumentException("triangle list count must be a multiple of " + HiddenLineFace.PointsCount, nameof(triangleList));
            }
            int faceCount = triangleList.Count / HiddenLineFace.PointsCount;
            int index = 0;
            // Each pass consumes three indexes, so 12 indexes give faceCount 4.
            for (int i = 0; i < faceCount; i++)
            {
                int index1 = triangleList[index++];
                int index2 = triangleList[index++];
                int index3 = triangleList[index++];
                HiddenLineFace face = HiddenLineFace.Create(pointSet, index1, index2, index3);
                if (face != null)
                {
                    AddHiddenLineFace(face, skipHiddenFaces);
                }
            }
        }

        public void Process(in Box box, Action<HiddenLineFace> receiver)
        {
            if (!box.IsValid)
            {
                throw new ArgumentException("box must be valid", nameof(box));
            }
            if (receiver == null)
            {
                throw new ArgumentNullException(nameof(receiver), "receiver must not be null");
            }
            tree.Process(in box, new Signal(), receiver);
        }

        public void Process(in Box box, Signal cancelSignal, Action<HiddenLineFace> receiver)
        {
            if (!box.IsValid)
            {
                throw new ArgumentException("box must be valid", nameof(box));
            }
            if (cancelSignal == null)
            {
                throw new ArgumentNullException(nameof(cancelSignal), "cancel signal must not be null");
            }
            if (receiver == null)
            {
                throw new ArgumentNullException(nameof(receiver), "receiver must not be null");
            }
            tree.Process(in box, cancelSignal, receiver);
        }

        public void ProcessAll(Action<HiddenLineFace, int> receiver)
        {
            if (receiver == null)
            {
                throw new ArgumentNullException(nameof(receiver), "receiver must not be null");
            }
            tree.ProcessAll(new Signal(), receiver);
        }

        public void ProcessAll(Signal cancelSignal, Action<HiddenLineFace, int> receiver)
        {
            if (cancelSignal == null)
            {
                throw new ArgumentNullException(nameof(cancelSignal), "cancel signal must not be null");
            }
            if (receiver == null)
            {
                throw new ArgumentNullException(nameof(receiver), "receiver must not be null");
            }
            tree.ProcessAll(cancelSignal, receiver);
        }

        private void AddHiddenLineFace(HiddenLineFace face, bool skipHiddenFaces)
        {
            if (skipHiddenFaces)
            {
                var hiddenOldFaces = new List<HiddenLineFace>();
                IList<Point> newFacePolygon = face.ProjectionPolygon;
                Signal cancelSignal = new Signal();
                bool isHidden = false;
                Box faceBox = face.Box;
                // After a hit, CheckHidden is no longer called and the query is cancelled, because
                // one covering face is enough to drop the new face.
                tree.Process(in faceBox, cancelSignal, f =>
                    {
                        if (!isHidden)
                        {
                            isHidden = CheckHidden(f, face, newFacePolygon, hiddenOldFaces);
                        }
                        if (isHidden)
                        {
                            cancelSignal.Trigger();
                        }
                    });
                // A hidden new face is not inserted, and any old faces recorded before it was
                // found hidden stay in the tree, because the removal loop is never reached.
                if (isHidden)
                {
                    return;
                }
                tree.AddElement(face, in faceBox);
                // Removals run only after the query has finished, so the tree is not changed while
                // it is being traversed.
                foreach (HiddenLineFace hiddenOldFace in hiddenOldFaces)
                {
                    Box hiddenOldFaceBox = hiddenOldFace.Box;
                    tree.RemoveElement(hiddenOldFace, in hiddenOldFaceBox);
                }
            }
            else
            {
                Box faceBox = face.Box;
                tree.AddElement(face, in faceBox);
            }
        }

        private static bool CheckHidden(HiddenLineFace oldFace, HiddenLineFace newFace, IList<Point> newPolygon, ICollection<HiddenLineFace> hiddenOldFaces)
        {
            Box oldFaceBox = oldFace.Box;
            Box newFaceBox = newFace.Box;
            // Faces whose XY boxes do not meet cannot cover one another.
            if (oldFaceBox.AreDisjointInstable(in newFaceBox))
            {
                return false;
            }
            // Larger Z is nearer the viewer. If the whole old face lies at or behind the new
            // face's nearest point and all three of its projected vertices are inside the new
            // triangle, the new face covers it. The convexity of triangles makes the vertex test
            // enough. The method still returns false because the new face itself is not hidden.
            if (oldFace.MaxZ <= newFace.MinZ && AllPointsContained(oldFace.ProjectionPolygon, newPolygon))
            {
                hiddenOldFaces.Add(oldFace);
                return false;
            }
            // This is the mirror test: the new face is hidden when it lies entirely at or behind
            // the old face and its projection falls inside the old one.
            return oldFace.MinZ >= newFace.MaxZ && AllPointsContained(newPolygon, oldFace.ProjectionPolygon);
        }

        /// <summary>
        /// A point on the polygon border counts as contained, because only Outside fails the test.
        /// </summary>
        private static bool AllPointsContained(IEnumerable<Point> points, IList<Point> polygonAbove)
        {
            foreach (Point point in points)
            {
                if (PolygonTools.TestPointInPolygon(polygonAbove, in point) == ContainState.Outside)
                {
                    return false;
                }
            }
            return true;
        }
    }
}
