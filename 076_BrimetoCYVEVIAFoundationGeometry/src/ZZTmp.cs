using System; using System.Collections.Generic;
namespace Brimeto.CYVEVIA.Foundation.Geometry {
partial struct Box { public void ProcessSearchablePoints(Action<Point, PointSnapTypes> r) => throw null; }
partial class D3Parallelogram { public D3Box Box => throw null; }
partial class D3RotationFace { public bool HasOpenShell => throw null; }
}
namespace Brimeto.CYVEVIA.Foundation.Geometry.LineStyles {
}
