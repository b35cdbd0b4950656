namespace Brimeto.CYVEVIA.Foundation.Geometry
{
  using System;

  /// <summary>
  /// Provides auxiliary methods for 3D bodies.
  /// </summary>
  public static partial class D3BodyTools
  {
    /// <summary>
    /// Cuts a given body with a given plane. A transformed body is returned.
    /// </summary>
    /// <param name="body">The body.</param>
    /// <param name="cuttingPlane">The cutting plane.</param>
    /// <param name="showIntersectionEdges">True if the surface edges should be shown. It has meaning only if the cutting plane doesn't intersect the body's bottom.</param>
    /// <returns>The result or the null reference.</returns>
    public static ID3Body CreateCutByPlane(this ID3Body body, D3PlaneSurface cuttingPlane, bool showIntersectionEdges)
    {
      if (body == null) throw new ArgumentNullException("body", "body must not be null");
      if (cuttingPlane == null) throw new ArgumentNullException("cuttingPlane", "cutting plane must not be null");

      // No cutting is done here; the cut body is created around the given body and plane.
      return new D3CutByPlane(body, cuttingPlane, showIntersectionEdges);
    }
  }
}
