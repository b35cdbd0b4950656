namespace Brimeto.CYVEVIA.Foundation.Geometry
{
  using System;

  /// <summary>
  /// Provides methods for creation of meshes.
  /// </summary>
  public static partial class D3BodyTools
  {
    /// <summary>
    /// Creates a strip along the region boundary lines. The boundary's must be planar.
    /// </summary>
    /// <param name="region">The region.</param>
    /// <param name="tolerance">The tolerance that indicates maximum distance between the true arc and approximated one.</param>
    /// <param name="edgeThickness">The region edge's thickness.</param>
    /// <param name="edgeDisplacement">The region edge's displacement i.e. how much the edge sticks into the face.</param>
    /// <returns>The output.</returns>
    public static D3Mesh CreateEdgeStrip(this D3Region region, CurveTolerance tolerance, double edgeThickness, double edgeDisplacement)
    {
      if (region == null) throw new ArgumentNullException("region", "region must not be null");
      // A zero thickness gives no strip and returns null; a negative thickness is still accepted.
      if (Math.Abs(edgeThickness) < Epsilon.ComponentEpsilon) return null;

      D3RegionEdgeStripWorker worker = new D3RegionEdgeStripWorker(region, tolerance, edgeThickness, edgeDisplacement);

      return worker.CreateMesh();
    }
  }
}
