namespace Brimeto.CYVEVIA.Foundation.Geometry {
  /// <summary>
  /// Represents the tree like organization of a spatial data.  
  /// </summary>
  public sealed class OctTree {

    /// <summary>
    /// Creates empty OctTree.
    /// </summary>
    public OctTree() {
    }
  }
}
