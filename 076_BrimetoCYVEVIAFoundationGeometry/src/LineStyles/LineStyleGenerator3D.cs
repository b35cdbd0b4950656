using System;
using System.Collections.Generic;

namespace Brimeto.CYVEVIA.Foundation.Geometry.LineStyles {

    /// <summary>Generator of line style elements</summary>
    public class LineStyleGenerator3D {
        private readonly LineStylePattern pattern;
        private readonly ILineStyleOutput3D receiver;
        private readonly double patternScale;

        /// <summary>
        /// Constructs the line style generator normal to the viewDirection with curves and surfaces
        /// in 3 dimensions. 
        /// The y-axes of the patterns will match viewDirection.
        /// </summary>
        /// <exception cref="ArgumentException">if pattern or receiver is null</exception>
        public LineStyleGenerator3D(LineStylePattern pattern, double patternScale,
                ILineStyleOutput3D receiver) {
            // The scale is validated before the null checks, so a zero scale is reported even when
            // pattern is also null.
            if (Math.Abs(patternScale) < Epsilon.SpaceEpsilon) {
                throw new ArgumentException("pattern scale must not be zero", "patternScale");
            }
            this.pattern = pattern ?? throw new ArgumentNullException("pattern", "pattern must not be null");
            this.receiver = receiver ?? throw new ArgumentNullException("receiver", "receiver must not be null");
            this.patternScale = Math.Abs(patternScale);
        }

        /// <summary> Applies the pattern to the receiver 
        /// polyline - the original polyline.
        /// </summary>
        /// <exception cref="ArgumentException">if polyline is null</exception>
        public void Apply(IList<D3Point> polyline, in D3Vector viewDirection, bool closedCurve) {
            if (polyline == null) {
                throw new ArgumentNullException("polyline", "polyline must not be null");
            }
            D3PolylineHelper poly = D3PolylineHelper.Create(polyline, true);
            if (poly == null) {
                return;
            }
            // A degenerate polyline becomes a zero-length line at its first vertex.
            if (poly.VertexCount == 1 || poly.Length <= Epsilon.SpaceEpsilon) { //same points
                D3Point p = poly.Vertex(0);
                receiver.Line(in p, in p);
                return;
            }
            //calculate align scale
            LineStyleAlignScaleInfo alignScaleInfo = new LineStyleAlignScaleInfo(pattern, patternScale, poly.Length,
                closedCurve);
            //we need to know the view direction to properly scale e.g. polygon symbols in the direction perpendicular to
            //view direction (to prevent e.g. dash length to be displayed as thickness
            var segmentGenerator = new LineStyleSegmentGenerator3D(poly, in viewDirection, receiver);
            LineStyleSegmentGenerator pg = new LineStyleSegmentGenerator(poly, alignScaleInfo, pattern, segmentGenerator);
            pg.Generate();
        }
    }//LineStyleGenerator3D

    internal partial class LineStyleSegmentGenerator3D : ILineStyleOutputItemReceiver {

        private class AxesPair {
            private readonly D3Vector axisX;
            private readonly D3Vector axisY;

            internal AxesPair(in D3Vector axisX, in D3Vector axisY) {
                this.axisX = axisX;
                this.axisY = axisY;
            }

            internal D3Vector AxisX => axisX;
            internal D3Vector AxisY => axisY;
        }

        private readonly D3PolylineHelper polyline;
        private readonly bool definedViewDirection;
        private readonly D3Vector viewDirection;
        private readonly ILineStyleOutput3D receiver;
        private readonly AxesPair[] axesPairs;

        internal LineStyleSegmentGenerator3D(D3PolylineHelper polyline, in D3Vector viewDirection,
                ILineStyleOutput3D receiver) {
            this.polyline = polyline ?? throw new ArgumentNullException("polyline", "polyline must not be null");
            this.definedViewDirection = !viewDirection.IsNull;
            // A missing view direction is derived from the polyline's own plane or direction.
            this.viewDirection = definedViewDirection ? viewDirection.Normalized : GetViewDirection();
            this.receiver = receiver ?? throw new ArgumentNullException("receiver", "receiver must not be null");
            this.axesPairs = new AxesPair[polyline.SegmentCount];
        }

        private D3Vector GetViewDirection() {
            // With several segments, the polyline normal is used when one exists; a collinear
            // polyline falls through to the single-direction rule.
            if (polyline.SegmentCount > 1) {
                var normal = GetNormal();
                if (normal != null) {
                    return normal.Value;
                }
            }
            else if (polyline.SegmentCount == 0) {
                return D3Vector.ZAxis; //we do not know
            }
            D3Vector direction = polyline.SegmentDirection(0);
            Vector xy = direction.ToVector();
            // A segment that is nearly vertical in the XY plane (projected length < 0.01) cannot
            // use Z as its view direction, so -Y is used instead.
            return xy.Length < 0.01 ? -D3Vector.YAxis : D3Vector.ZAxis;
        }

        //axis y is called (pattern wide) Y because it is important to align the pattern wide in direction view
        //direction
        //but axis x is caled X because X is the main axis of the pattern and most subpatterns are aligned with X
        private AxesPair GetAxes(int segmentIndex) {
            // Axes are cached per segment, so each segment's frame is computed only once.
            AxesPair pair = axesPairs[segmentIndex];
            if (pair != null) {
                return pair;
            }
            D3Vector directionX = polyline.SegmentDirection(segmentIndex);
            D3Vector directionY = GetAxisY(in directionX);
            pair = new AxesPair(in directionX, in directionY);
            axesPairs[segmentIndex] = pair;
            return pair;
        }

        private void PassVectorizeable(IVectorizeable vectorizeable, D3Trans trans) {
            // Only ICurveBounded curves are lifted to 3D; any other vectorizeable is dropped.
            if (vectorizeable is ICurveBounded) {
                var curveBounded = (ICurveBounded)vectorizeable;
                ID3CurveBounded curve = D3CurveTools.CreateFrom2D(curveBounded);
                ID3CurveBounded transformed = curve == null ? null : GeoTransformer.CreateTransformedCopy<ID3CurveBounded>(curve, trans);
                if (transformed != null) {
                    receiver.Curve(transformed);
                }
            }
        }

        private void PassFace(IFace face, D3Trans trans) {
            // Faces are converted to regions and moved by the same symbol transform, so a symbol's
            // faces line up with its curves.
            D3Region output = D3Region.Create(face, true).Transform(trans);
            if (output != null) {
                receiver.Face(output);
            }
        }

        public void Line(int beginSegmentIndex, int endSegmentIndex, in Point beginPoint, in Point endPoint) {
            //translate to device
            D3Point v0 = GetOutputPoint(beginPoint, beginSegmentIndex);
            D3Point v1 = GetOutputPoint(endPoint, endSegmentIndex);
            receiver.Line(in v0, in v1);
        }

        public void Symbol(int segmentIndex, in Point placePoint, double targetScale, LineStylePatternSymbol symbol,
                LineStyleSymbolGeometry geometry) {
            D3Trans trans = GetOutputTrans(in placePoint, segmentIndex, targetScale * symbol.Scale, symbol.Rotation,
                symbol.RotationMode);
            foreach (IVectorizeable v in geometry.Curves) {
                PassVectorizeable(v, trans);
            }
            foreach (IFace face in geometry.Faces) {
                PassFace(face, trans);
            }
        }

        public void Text(int segmentIndex, in Point placePoint, double targetScale, LineStylePatternText text) {
            D3Trans trans = GetOutputTrans(in placePoint, segmentIndex, targetScale * text.Scale, text.Rotation,
                 text.RotationMode);
            receiver.Text(text.Text, text.Properties, trans);
        }

        public void WholePolyline() {
            receiver.Polyline(polyline.Vertices);
        }

        public void PolylineEndDot(bool end) {
            D3Point point = end ? polyline.EndPoint : polyline.BeginPoint;
            receiver.Line(in point, in point);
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
            Point end = new Point(endX ?? polyline.DistanceToBegin(segmentIndex + 1), 0);
            Line(segmentIndex, segmentIndex, in begin, in end);
        }

        /// <summary>
        /// The normal of the plane the polyline lies in; null for a straight polyline.
        /// </summary>
        private D3Vector? GetNormal() {
            D3Trans trans = PolygonTools.GetTransformationFrom2D(polyline.Vertices);
            return trans?.VectorZ;
        }

        /// <summary>
        /// The pattern's Y axis for a segment: orthogonal to the segment and to the view direction.
        /// </summary>
        private D3Vector GetAxisY(in D3Vector directionX) {
            D3Vector axisY = viewDirection.CrossProduct(directionX);
            return axisY.IsNull ? directionX.Orthogonal.Normalized : axisY.Normalized;
        }

        /// <summary>
        /// Maps a pattern point (X = distance from the polyline begin, Y = offset along the pattern's
        /// Y axis) onto the segment.
        /// </summary>
        private D3Point GetOutputPoint(in Point point, int segmentIndex) {
            AxesPair axes = GetAxes(segmentIndex);
            double along = point.X - polyline.DistanceToBegin(segmentIndex);
            return polyline.Vertex(segmentIndex) + axes.AxisX.Normalized * along + axes.AxisY * point.Y;
        }

        /// <summary>
        /// The placement of a symbol or text at the pattern point in the plane orthogonal to the view
        /// direction: turned by the rotation relative to the segment, absolutely (from the X axis of
        /// that plane), or relative but kept readable, and scaled.
        /// </summary>
        private D3Trans GetOutputTrans(in Point placePoint, int segmentIndex, double scale, double rotation,
                LineStyleTextRotation rotationMode) {
            AxesPair axes = GetAxes(segmentIndex);
            // The absolute frame of the view plane: world X (or world Y) projected into it.
            D3Vector worldX = D3PlaneSurface.Projection(viewDirection, D3Vector.XAxis);
            D3Vector absoluteX = (worldX.IsNull ? D3PlaneSurface.Projection(viewDirection, D3Vector.YAxis) : worldX).Normalized;
            D3Vector absoluteY = viewDirection.CrossProduct(absoluteX).Normalized;
            D3Vector baseX = rotationMode == LineStyleTextRotation.Absolute ? absoluteX : axes.AxisX.Normalized;
            D3Vector baseY = viewDirection.CrossProduct(baseX).Normalized;
            D3Vector axisX = baseX * Math.Cos(rotation) + baseY * Math.Sin(rotation);
            double angle = Math.Atan2(axisX.DotProduct(absoluteY), axisX.DotProduct(absoluteX));
            if (rotationMode == LineStyleTextRotation.AlwaysReadable && MathTools.IsUnreadableAngle(angle < 0.0 ? angle + MathTools.TwoPi : angle)) {
                axisX = axisX.Reversed;
            }
            D3Vector axisY = viewDirection.CrossProduct(axisX).Normalized;
            return new D3Trans(GetOutputPoint(in placePoint, segmentIndex), axisX * scale, axisY * scale, viewDirection);
        }
    }//LineStyleSegmentGenerator3D
}
