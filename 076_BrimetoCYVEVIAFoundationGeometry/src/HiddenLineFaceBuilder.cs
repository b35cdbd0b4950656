/*
 * Turns tessellated parts into hidden-line faces that all go into one HiddenLineFaces tree,
 * bounded by the box given at construction. For each part, a ViewTrianglesCollector transforms the
 * points to view space and keeps triangles by facing. The surviving triangles are then added to
 * Faces. AddFromTessPart may be called repeatedly; each call adds to the same tree.
 */
using System;

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
    public class HiddenLineFaceBuilder
    {
        private readonly ID3ViewingTrans viewingTrans;
        private readonly HiddenLineFaces faces;
        private readonly bool includeBackFaces;
        private readonly bool skipHiddenFaces;

        public HiddenLineFaceBuilder(in Box box,
                                     ID3ViewingTrans viewingTrans,
                                     bool includeBackFaces,
                                     bool skipHiddenFaces)
        {
            if (!box.IsValid)
            {
                throw new ArgumentException("box must be valid", nameof(box));
            }
            this.viewingTrans = viewingTrans ?? throw new ArgumentNullException(nameof(viewingTrans), "viewing trans must not be null");
            this.includeBackFaces = includeBackFaces;
            faces = new HiddenLineFaces(in box);
            this.skipHiddenFaces = skipHiddenFaces;
        }

        public HiddenLineFaces Faces
        {
            get { return faces; }
        }

        public void AddFromTessPart(ID3TessPart worldTessPart)
        {
            if (worldTessPart == null)
            {
                throw new ArgumentNullException(nameof(worldTessPart), "worldTessPart must not be null");
            }
            // A part displayed double-sided keeps its back faces even when the builder was created
            // without them.
            bool includeBackFacesLocal = includeBackFaces || worldTessPart.Presentation == D3FaceDisplay.DoubleSided;
            var collector = new ViewTrianglesCollector(viewingTrans, worldTessPart.Points, includeBackFacesLocal);
            D3TessTools.ProcessSingleTrianglesIndexes(worldTessPart, false, collector.ProcessTriangle);
            // Parts yielding fewer than three view points, or fewer than three indexes (no whole
            // triangle), add nothing.
            if (collector.PointSet.Count >= HiddenLineFace.PointsCount && collector.TriangleList.Count >= HiddenLineFace.PointsCount)
            {
                faces.AddFaces(D3PointList.Create(collector.PointSet), collector.TriangleList, skipHiddenFaces);
            }
        }
    }
}
