using System;
using System.Collections.Generic;

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
    // 2D items

    /// <summary>A 2D item with a bounding box.</summary>
    public interface IBoxBounded
    {
        Box Box { get; }
    }

    /// <summary>A 2D item that can be copied transformed or moved.</summary>
    public interface IReproducible
    {
        IReproducible CreateTransformed(Trans trans);
        IReproducible CreateMoved(in Vector vector2D);
    }

    /// <summary>A 2D item whose orientation can be reversed.</summary>
    public interface IReversible
    {
        IReversible CreateReversed();
    }

    /// <summary>A 2D item that can be approximated by points.</summary>
    public interface IVectorizeable : IBoxBounded
    {
        List<Point> Vectorize(double angleStep);
        List<Point> Vectorize(CurveTolerance tolerance);
    }

    /// <summary>A 2D item that offers snap points.</summary>
    public interface IPointSearchable
    {
        void ProcessSearchablePoints(Action<Point, PointSnapTypes> receiver);
    }

    /// <summary>A 2D item a point can be projected on.</summary>
    public interface IPointProjectionTarget
    {
        Point? Projection(in Point point2D);
    }

    /// <summary>A 2D curve, bounded or not.</summary>
    public interface ICurve
    {
        double Distance(in Point point2D);
        Point NearestPoint(in Point point2D);
        bool PointIsOnCurve(in Point point2D);
        Vector TangentDirection(in Point point2D);
    }

    /// <summary>A bounded 2D curve with begin and end point.</summary>
    public interface ICurveBounded : ICurve, IVectorizeable, IReproducible, IReversible, IPointSearchable
    {
        double Length { get; }
        bool IsClosed { get; }
        Point BeginPoint { get; }
        Point EndPoint { get; }
        Point Midpoint { get; }
        Vector TangentBegin { get; }
        Vector TangentEnd { get; }
        ICurveBounded CutPart(in Point startPoint, in Point stopPoint);
        void SortAlongDirection(List<Point> points);
    }

    /// <summary>A 2D curve that lies on an unbounded curve path (circle, ellipse, straight).</summary>
    public interface ICurvePathBased
    {
        ICurvePath CurvePath { get; }
        bool ProjectionPointIsOn(in Point point2D);
    }

    /// <summary>An unbounded 2D curve path: circle, ellipse or straight.</summary>
    public interface ICurvePath : ICurve, ICurvePathBased, IReproducible
    {
    }

    /// <summary>A 2D domain that a point can be tested against.</summary>
    public interface IFaceDomain
    {
        ContainState TestPoint(in Point point);
        void GetEdges(Action<ICurve> receiver);
    }

    /// <summary>A 2D face with area and boundaries.</summary>
    public interface IFace : IReproducible, IBoxBounded
    {
        double Area { get; }
        void GetBoundaries(double angleStep, PolygonReceiver receiver);
        void GetBoundaries(CurveTolerance tolerance, PolygonReceiver receiver);
    }

    // 3D items

    /// <summary>A 3D item with a bounding box.</summary>
    public interface ID3BoxBounded
    {
        D3Box Box { get; }
    }

    /// <summary>A 3D item that can be copied transformed or moved.</summary>
    public interface ID3Reproducible
    {
        ID3Reproducible CreateTransformed(D3Trans trans);
        ID3Reproducible CreateMoved(in D3Vector vector);
    }

    /// <summary>A 3D item whose orientation can be reversed.</summary>
    public interface ID3Reversible
    {
        ID3Reversible CreateReversed();
    }

    /// <summary>A 3D item that can be approximated by points.</summary>
    public interface ID3Vectorizeable : ID3BoxBounded
    {
        List<D3Point> Vectorize(double angleStep);
        List<D3Point> Vectorize(CurveTolerance tolerance);
    }

    /// <summary>A 3D curve, bounded or not.</summary>
    public interface ID3Curve
    {
        double Distance(in D3Point point3D);
        D3Point NearestPoint(in D3Point point3D);
        bool PointIsOnCurve(in D3Point point3D);
        D3Vector TangentDirection(in D3Point point3D);
    }

    /// <summary>A bounded 3D curve with begin and end point.</summary>
    public interface ID3CurveBounded : ID3Curve, ID3Vectorizeable, ID3Reproducible, ID3Reversible
    {
        double Length { get; }
        bool IsClosed { get; }
        D3Point BeginPoint { get; }
        D3Point EndPoint { get; }
        D3Point Midpoint { get; }
        D3Vector TangentBegin { get; }
        D3Vector TangentEnd { get; }
    }

    /// <summary>A 3D curve that lies on an unbounded curve path (ellipse, straight).</summary>
    public interface ID3CurvePathBased
    {
        ID3CurvePath CurvePath { get; }
        D3Point? Projection(in D3Point point3D);
        bool ProjectionPointIsOn(in D3Point point3D);
    }

    /// <summary>An unbounded 3D curve path: ellipse or straight.</summary>
    public interface ID3CurvePath : ID3Curve, ID3CurvePathBased, ID3Reproducible
    {
    }

    /// <summary>A 3D curve given by a parameter.</summary>
    public interface ID3ParametricCurve
    {
        double StartParameter { get; }
        double StopParameter { get; }
        double ParameterFromPoint(in D3Point point);
    }

    /// <summary>A 3D B-spline.</summary>
    public interface ID3Spline
    {
        IList<double> Knots { get; }
        int StartSpan { get; }
        int StopSpan { get; }
        D3Point PointFromParameter(int span, double parameterValue);
        D3Point PointFromParameter(double parameterValue);
        double ParameterFromPoint(in D3Point point);
        void TangentFromParameter(double parameterValue, out D3Vector tangent, out D3Point point);
    }

    /// <summary>Transforms 3D points.</summary>
    public interface ID3Trans
    {
        D3Point Transform(in D3Point point);
    }

    /// <summary>Transforms between world and view coordinates.</summary>
    public interface ID3ViewingTrans
    {
        D3Point? WorldToView(in D3Point point);
        D3Vector? WorldToView(in D3Vector vector, in D3Point location);
        D3Point? ViewToWorld(in D3Point point);
    }

    /// <summary>A 3D item that hands its geometry on to an output.</summary>
    public interface ID3Outputable
    {
    }

    /// <summary>An output of 3D geometry whose edges can be collected.</summary>
    public interface ID3Output
    {
        void GetEdges(D3Camera camera, ID3EdgeReceiver receiver);
    }

    /// <summary>The settings of a 3D output.</summary>
    public interface ID3OutputContext
    {
        CurveTolerance Tolerance { get; }
        bool GenerateTextureCoordinates { get; }
    }

    /// <summary>Receives edges of 3D geometry.</summary>
    public interface ID3EdgeReceiver
    {
        void Line(in D3Point beginPoint, in D3Point endPoint);
        void Point(in D3Point dot);
    }

    /// <summary>A plane that 3D input points are transformed to.</summary>
    public interface ID3InputPlane
    {
        D3Point TransformedInputPoint(in D3Point inputPoint);
    }

    /// <summary>A 3D body.</summary>
    public interface ID3Body : ID3Reproducible, ID3BoxBounded, ID3Outputable
    {
        bool HasOpenShell { get; }
    }

    /// <summary>A surface in 3D.</summary>
    public interface ID3Surface : ID3RayHitAble
    {
        double Distance(in D3Point point3D);
        bool PointIsOn(in D3Point point3D);
        D3Point Projection(in D3Point point3D);
    }

    /// <summary>A 3D item hit by rays: the hit point and the normal there, or null.</summary>
    public interface ID3RayHitAble
    {
        Tuple<D3Point, D3Vector> RayHit(in D3Point rayPoint, in D3Vector rayDirection);
    }

    /// <summary>A bounded face in 3D.</summary>
    public interface ID3Face : ID3Reproducible, ID3BoxBounded
    {
    }

    /// <summary>A bounded plane face in 3D.</summary>
    public interface ID3PlanarFace : ID3Face
    {
    }

    /// <summary>A body swept along an axis.</summary>
    public interface ID3Sweep : ID3Body
    {
        ID3CurveBounded Axis { get; }
        double BottomToTopRatio { get; }
    }

    /// <summary>A body with an elliptic profile swept along an axis.</summary>
    public interface ID3SweepEllipse : ID3Sweep
    {
    }

    /// <summary>A body with a polygon profile swept along an axis.</summary>
    public interface ID3SweepPolygon : ID3Sweep
    {
    }

    /// <summary>A cone or cylinder.</summary>
    public interface ID3Cone : ID3Body
    {
    }

    /// <summary>A point of a tessellation with normal and optional texture point.</summary>
    public interface ID3TessPoint
    {
        D3Point Point { get; }
        D3Vector Normal { get; }
        Point? TexPoint { get; }
    }

    /// <summary>A tessellated part: points and triangles given as list, strips and fans.</summary>
    public interface ID3TessPart
    {
        IList<ID3TessPoint> Points { get; }
        IList<int> TriangleList { get; }
        IList<IList<int>> TriangleStrips { get; }
        IList<IList<int>> TriangleFans { get; }
        D3FaceDisplay? Presentation { get; }
    }
}

namespace Brimeto.CYVEVIA.Foundation.Geometry.LineStyles
{
    /// <summary>Receives the 2D output of a line style.</summary>
    public interface ILineStyleOutput2D
    {
        void Line(in Point beginPoint, in Point endPoint);
        void Polyline(IList<Point> points);
        void Curve(IVectorizeable curve);
        void Face(IFace face);
        void Text(string text, TextProperties properties, in Point location, double scale, double rotation);
    }

    /// <summary>Receives the 3D output of a line style.</summary>
    public interface ILineStyleOutput3D
    {
        void Line(in D3Point beginPoint, in D3Point endPoint);
        void Polyline(IList<D3Point> points);
        void Curve(ID3CurveBounded curve);
        void Face(D3Region face);
        void Text(string text, TextProperties properties, D3Trans trans);
    }

    /// <summary>Receives the items of a line style pattern placed along a polyline.</summary>
    public interface ILineStyleOutputItemReceiver
    {
        void AxisLine(int segmentIndex, double? beginX, double? endX);
        void Line(int beginSegmentIndex, int endSegmentIndex, in Point beginPoint, in Point endPoint);
        void Symbol(int segmentIndex, in Point placePoint, double targetScale, LineStylePatternSymbol symbol, LineStyleSymbolGeometry geometry);
        void Text(int segmentIndex, in Point placePoint, double targetScale, LineStylePatternText text);
        void PolylineEndDot(bool isEndPoint);
        void WholePolyline();
    }
}
