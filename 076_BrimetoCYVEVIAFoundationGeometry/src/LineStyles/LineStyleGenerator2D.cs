/*
 * Turns a 2D polyline and a line-style pattern into drawing calls on an ILineStyleOutput2D
 * receiver. LineStyleGenerator2D.Apply checks its input, wraps the points in a D3PolylineHelper
 * and handles a degenerate polyline by itself. Otherwise it builds the align and scale info, a
 * LineStyleSegmentGenerator2D around the receiver, and a LineStyleSegmentGenerator that gets both
 * and whose Generate call produces the output. LineStyleSegmentGenerator2D maps pattern
 * coordinates onto polyline segments and forwards lines, transformed symbol geometry, text and end
 * dots to the receiver.
 */
using System;
using System.Collections.Generic;

namespace Brimeto.CYVEVIA.Foundation.Geometry.LineStyles {

    public class LineStyleGenerator2D {
        /// <summary>
        /// The pattern, receiver and positive scale are fixed at construction, so one instance can
        /// be applied to many polylines.
        /// </summary>
        private readonly LineStylePattern pattern;
        private readonly ILineStyleOutput2D receiver;
        private readonly double patternScale;

        public LineStyleGenerator2D(LineStylePattern pattern, double patternScale,
                ILineStyleOutput2D receiver) {
            this.pattern = pattern ?? throw new ArgumentNullException("pattern", "pattern must not be null");
            this.receiver = receiver ?? throw new ArgumentNullException("receiver", "receiver must not be null");
            // A scale near zero is rejected. A negative scale is accepted and its sign is dropped
            // below, so -2 behaves like 2.
            if (Math.Abs(patternScale) < Epsilon.SpaceEpsilon) {
                throw new ArgumentException("pattern scale must not be null", "patternScale");
            }
            this.patternScale = Math.Abs(patternScale);
        }

        public void Apply(IList<Point> polyline, bool closedCurve) {
            if (polyline == null) {
                throw new ArgumentNullException("polyline", "polyline must not be null");
            }
            // When Create returns null, nothing at all is sent to the receiver.
            D3PolylineHelper poly = D3PolylineHelper.Create(polyline, true);
            if (poly == null) {
                return;
            }
            // A single vertex or a polyline of zero length cannot carry a pattern. It is drawn as
            // one zero-length line, a dot, at the first input point.
            if (poly.VertexCount == 1 || poly.Length <= Epsilon.SpaceEpsilon) {
                //same points
                receiver.Line(polyline[0], polyline[0]);
                return;
            }
            //calculate align scale
            LineStyleAlignScaleInfo alignScaleInfo = new LineStyleAlignScaleInfo(pattern, patternScale, poly.Length,
                closedCurve);
            // The segment generator owns the translation to output coordinates, while
            // LineStyleSegmentGenerator gets the pattern and the align and scale info; both share
            // the same polyline helper.
            LineStyleSegmentGenerator2D segmentGenerator = new LineStyleSegmentGenerator2D(poly, receiver);
            LineStyleSegmentGenerator pg = new LineStyleSegmentGenerator(poly, alignScaleInfo, pattern, segmentGenerator);
            pg.Generate();
        }
    }//LineStyleGenerator2D

    internal partial class LineStyleSegmentGenerator2D : ILineStyleOutputItemReceiver {
        private readonly D3PolylineHelper polyline;
        private readonly ILineStyleOutput2D receiver;

        internal LineStyleSegmentGenerator2D(D3PolylineHelper polyline, ILineStyleOutput2D receiver) {
            this.polyline = polyline ?? throw new ArgumentNullException("polyline", "polyline must not be null");
            this.receiver = receiver ?? throw new ArgumentNullException("receiver", "receiver must not be null");
        }

        private void PassVectorizeable(IBoxBounded curve, Trans trans) {
            // The geometry is copied, not changed, so the symbol's own geometry stays reusable for
            // the next placement. A null copy is skipped.
            IVectorizeable v = GeoTransformer.CreateTransformedCopy<IVectorizeable>(curve, trans);
            if (v != null) {
                receiver.Curve(v);
            }
        }

        private void PassFace(IBoxBounded face, Trans trans) {
            IFace f = GeoTransformer.CreateTransformedCopy<IFace>(face, trans);
            if (f != null) {
                receiver.Face(f);
            }
        }

        /// <summary>
        /// Each end is mapped with its own segment index, so the two ends of one line can lie on
        /// different segments of the polyline.
        /// </summary>
        public void Line(int beginSegmentIndex, int endSegmentIndex, in Point beginPoint, in Point endPoint) {
            Point point1 = GetOutputPoint(in beginPoint, beginSegmentIndex);
            Point point2 = GetOutputPoint(in endPoint, endSegmentIndex);
            receiver.Line(point1, point2);
        }

        public void Symbol(int segmentIndex, in Point placePoint, double targetScale, LineStylePatternSymbol symbol,
                LineStyleSymbolGeometry geometry) {
            // The symbol's own scale multiplies the target scale, and that product becomes the
            // length of the placement axes.
            Trans trans = GetOutputTrans(in placePoint, segmentIndex, targetScale * symbol.Scale, symbol.Rotation,
                symbol.RotationMode);
            foreach (IVectorizeable v in geometry.Curves) {
                PassVectorizeable(v, trans);
            }
            foreach (IFace face in geometry.Faces) {
                PassFace(face, trans);
            }
        }

        public void Text(int segmentIndex, in Point placePoint, double targetScale, LineStylePatternText text) {
            double scale = targetScale * text.Scale;
            Trans trans = GetOutputTrans(in placePoint, segmentIndex, scale, text.Rotation,
                text.RotationMode);
            // The receiver gets position, scale and angle separately. The angle is taken back from
            // the placement's X axis counterclockwise from the world X axis, so it already
            // includes the rotation mode and any readability flip.
            Point location = trans.Origin;
            Vector refV = Vector.XAxis;
            double rotation = VectorTools.GetAngleCounterclockwise(in refV, trans.VectorX);
            receiver.Text(text.Text, text.Properties, location, scale, rotation);
        }

        public void WholePolyline() {
            receiver.Polyline(CollectionTools.ToPointList(polyline.Vertices));
        }

        public void PolylineEndDot(bool end) {
            // Like the degenerate case in Apply, an end dot is a line whose two ends are the same
            // point.
            D3Point devPt = end ? polyline.EndPoint : polyline.BeginPoint;
            Point pt = devPt.ToPoint();
            receiver.Line(pt, pt);
        }

        void ILineStyleOutputItemReceiver.Line(int beginSegmentIndex, int endSegmentIndex, in Point beginPoint,
                in Point endPoint) {
            Line(beginSegmentIndex, endSegmentIndex, in beginPoint, in endPoint);
        }

        void ILineStyleOutputItemReceiver.Text(int segmentIndex, in Point placePoint, double targetScale,
                LineStylePatternText text) {
            Text(segmentIndex, in placePoint, targetScale, text);
        }

        void ILineStyleOutputItemReceiver.Symbol(int segmentIndex, in Point placePoint, double targetScale,
                LineStylePatternSymbol symbol, LineStyleSymbolGeometry geometry) {
            Symbol(segmentIndex, in placePoint, targetScale, symbol, geometry);
        }

        /// <summary>
        /// Draws the polyline itself on the segment between the pattern positions beginX and endX; a
        /// missing position stands for the segment's own end.
        /// </summary>
        public void AxisLine(int segmentIndex, double? beginX, double? endX) {
            Point begin = new Point(beginX ?? polyline.DistanceToBegin(segmentIndex), 0);
            // With no endX, the distance of the next vertex is used, which is where this segment
            // ends. Y is 0 on both ends, so the line lies on the polyline itself.
            Point end = new Point(endX ?? polyline.DistanceToBegin(segmentIndex + 1), 0);
            Line(segmentIndex, segmentIndex, in begin, in end);
        }

        /// <summary>
        /// Maps a pattern point (X = distance from the polyline begin, Y = offset to the left) onto
        /// the segment.
        /// </summary>
        private Point GetOutputPoint(in Point point, int segmentIndex) {
            // For example, with vertex (10, 0), direction (0, 4) normalized to (0, 1), a segment
            // start at distance 5 and the pattern point (8, 0), along is 3 and the result is (10,
            // 3).
            Vector direction = polyline.SegmentDirection2D(segmentIndex).Normalized;
            double along = point.X - polyline.DistanceToBegin(segmentIndex);
            return polyline.Vertex2D(segmentIndex) + direction * along + direction.OrthogonalOnTheLeft * point.Y;
        }

        /// <summary>
        /// The placement of a symbol or text at the pattern point: moved there, scaled, and turned by
        /// the rotation relative to the segment, absolutely, or relative but kept readable (never
        /// upside down).
        /// </summary>
        private Trans GetOutputTrans(in Point placePoint, int segmentIndex, double scale, double rotation,
                LineStyleTextRotation rotationMode) {
            Vector direction = polyline.SegmentDirection2D(segmentIndex).Normalized;
            // In Absolute mode the segment direction is ignored. The other modes add the rotation
            // to the segment's angle.
            double angle = rotationMode == LineStyleTextRotation.Absolute ? rotation : direction.Angle + rotation;
            if (rotationMode == LineStyleTextRotation.AlwaysReadable && MathTools.IsUnreadableAngle(angle)) {
                // The flip adds half a turn, so a text that would read upside down keeps its line
                // but faces the other way.
                angle += Math.PI;
            }
            // The scale is stored as the axis length, and the Y axis is the left orthogonal of
            // that scaled X axis, so both axes scale alike.
            Vector axisX = Vector.FromAngle(angle) * scale;
            return new Trans(GetOutputPoint(in placePoint, segmentIndex), axisX, axisX.OrthogonalOnTheLeft);
        }
    }//LineStyleSegmentGenerator2D
}
