using System; using System.Collections.Generic;
namespace Brimeto.CYVEVIA.Foundation.Geometry {
partial struct Box { public void ProcessSearchablePoints(Action<Point, PointSnapTypes> r) => throw null; }
partial class D3Parallelogram { public D3Box Box => throw null; }
partial class D3RotationFace { public bool HasOpenShell => throw null; }
partial class D3OrthographicCamera { public override bool IsFacingEye(in D3Vector v, in D3Point l) => throw null; public override D3Point ViewpointToWorld(in Point v, in Box b) => throw null; public override Point? WorldPointToView(in D3Point w, in Box b) => throw null; public override D3Camera ZoomAll(IList<ID3BoxBounded> e, double h, double b) => throw null; }
partial class D3PerspectiveCamera { public override bool IsFacingEye(in D3Vector v, in D3Point l) => throw null; public override D3Point ViewpointToWorld(in Point v, in Box b) => throw null; public override Point? WorldPointToView(in D3Point w, in Box b) => throw null; public override D3Camera ZoomAll(IList<ID3BoxBounded> e, double h, double b) => throw null; public override D3Vector GetPointToEyeDirection(in D3Point w) => throw null; public override D3Straight RayFromViewpoint(in Point v, in Box b) => throw null; }
public class ViewportVisibleSpace { public static ViewportVisibleSpace CreateFromBox(D3Box b, bool z) => throw null; public static ViewportVisibleSpace CreateOrthographic(D3OrthographicCamera c, double w, double h, Interval d) => throw null; public static ViewportVisibleSpace CreatePerspective(D3PerspectiveCamera c, double h, Interval d) => throw null; }
}
namespace Brimeto.CYVEVIA.Foundation.Geometry.LineStyles {
partial class LineStyleSegmentGenerator2D { public void AxisLine(int s, double? b, double? e) => throw null; }
partial class LineStyleSegmentGenerator3D { public void AxisLine(int s, double? b, double? e) => throw null; }
}
