using System;
using System.Collections.Generic;

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
  /// <summary>
  /// The class describes a polygon in containment hierarchy of nested polygons sequence.
  /// Base class for Hierarchy item.
  /// </summary>
  public class NestedPolygonInfo
  {
    #region Internal fields

    /// <summary>
    /// The source polygon.
    /// One of the source polygon list.
    /// </summary>
    private readonly int sourceIndex;

    /// <summary>
    /// The polygon information.
    /// </summary>
    private PolygonInfo info;

    /// <summary>
    /// The parent polygon instance - the smallest containing polygon.
    /// </summary>
    private NestedPolygonInfo parent;

    /// <summary>
    /// List of directly containing polygons.
    /// The must be filled manually or using the tree builder helper.
    /// </summary>
    private List<NestedPolygonInfo> children;

    /// <summary>
    /// The GPC polygon instance of the polygon.
    /// </summary>
    private GpcPolygonSet gpc;

    #endregion

    #region Internal constructors

    /// <summary>
    /// Initializes a new instance of the <see cref="NestedPolygonInfo"/> class.
    /// </summary>
    /// <param name="polygon">The source polygon.</param>
    /// <param name="sourceIndex">
    /// The polygon index in the source polygon list.
    /// </param>
    internal NestedPolygonInfo(IList<Point> polygon, int sourceIndex)
    {
      // Both checks stop PolygonInfo from being built from missing or vertex-free input.
      if (polygon == null)
        throw new ArgumentNullException(nameof(polygon), @"polygon must not be null");
      if (polygon.Count == 0)
        throw new ArgumentException(@"polygon must not be empty", nameof(polygon));

      // Initialize Polygon and PolygonInfo
      this.info = new PolygonInfo(polygon);
      // The index links this node back to the caller's list. ToD2Polygon uses it to fetch the
      // original points.
      this.sourceIndex = sourceIndex;
    }

    #endregion

    #region Public properties

    /// <summary>
    /// Gets the polygon index in the source polygon list.
    /// </summary>
    public int SourceIndex => this.sourceIndex;

    /// <summary>
    /// Gets the polygon information.
    /// </summary>
    public PolygonInfo Info => this.info;

    /// <summary>
    /// Gets the parent polygon instance - the smallest containing polygon.
    /// </summary>
    public NestedPolygonInfo Parent => this.parent;

    /// <summary>
    /// Gets the list of directly containing polygons.
    /// </summary>
    public IList<NestedPolygonInfo> Children => this.children;

    #endregion

    #region Public methods

    /// <summary>
    /// Creates multiply polygon (D2Polygon) instance containing the polygon.
    /// All holes of the polygon are added as holes of the out polygon.
    /// The holes are converted only to one level depth.
    /// </summary>
    /// <param name="sourcePolygons">List of source polygon. The SourceIndex must be into the list.</param>
    /// <returns>Created multiply polygon isntance.</returns>
    public D2Polygon ToD2Polygon(IList<IList<Point>> sourcePolygons)
    {
      int sourceIndex = this.sourceIndex;
      // An index out of range for the given list returns null instead of throwing, so the list
      // must be the same one the tree was built from.
      if (sourcePolygons == null || sourceIndex < 0 || sourceIndex >= sourcePolygons.Count)
        return null;

      IList<Point> outerBoundary = sourcePolygons[sourceIndex];
      // Only root nodes get holes. A nested node is returned as a plain outline, and its own
      // children are not added to it.
      if (this.Parent != null || this.children == null)
        return D2Polygon.Create(outerBoundary);

      var holes = new List<IList<Point>>(this.children.Count);
      foreach (NestedPolygonInfo info in this.children)
      {
        int sourceHole = info.SourceIndex;
        if (sourceHole >= 0 && sourceHole < sourcePolygons.Count)
        {
          IList<Point> polygonHole = sourcePolygons[sourceHole];
          // Children with fewer than three points are skipped so CreateWithHoles gets no
          // degenerate rings.
          if (polygonHole.Count >= 3)
            holes.Add(polygonHole);
        }
      }
      // Holes are one level deep: grandchildren, such as islands inside holes, are not included.
      return D2Polygon.CreateWithHoles(outerBoundary, holes);
    }

    #endregion

    #region Internal methods

    /// <summary>
    /// Adds a direct sub polygon to the list.
    /// </summary>
    /// <param name="child">The child polygon instance.</param>
    internal void AddChild(NestedPolygonInfo child)
    {
      // Rejecting self-links stops a node from becoming its own parent, which would create a cycle
      // in the tree.
      if (child == null || child == this)
        throw new ArgumentException(@"child must not be null nor this");

      if (this.children == null)
        this.children = new List<NestedPolygonInfo>();

      this.children.Add(child);
      // Parent is set only here. Each child must be added once, or it ends up in more than one
      // children list.
      child.parent = this;
    }

    /// <summary>
    /// Determines whether the polygon contains polygon.
    /// </summary>
    /// <param name="smallerPolygon">The sub polygon.</param>
    /// <returns>
    /// True if contains; otherwise, false.
    /// </returns>
    internal bool ContainsPolygon(NestedPolygonInfo smallerPolygon)
    {
      // Test boxes
      Box test1 = this.info.Box;
      Box test2 = smallerPolygon.info.Box;
      // The cheap box test rejects most pairs before the costly GPC intersection is run.
      if (test1.AreWeakDisjoint(test2))
        return false;

      // Find intersection suing GPC
      GpcPolygonSet gpc1 = this.EnsureGpc();
      GpcPolygonSet gpc2 = smallerPolygon.EnsureGpc();
      if (gpc1 == null || gpc2 == null)
        return false; // Huge polygons

      GpcPolygonSet intersectSet = gpc1.Intersection(gpc2);

      // Tests whether the intersection area equals the smallerPolygon area.
      return intersectSet == null
        ? false : intersectSet.Area.IsEpsilonEqual(smallerPolygon.info.Area);
    }

    /// <summary>
    /// Reverses the polygon.
    /// </summary>
    internal void Reverse()
    {
      // The cached GPC set is kept and not rebuilt. It was made from the old point order, though
      // area-based containment does not depend on orientation.
      this.info = this.info.Reverse();
    }

    #endregion

    #region Private methods

    /// <summary>
    /// Creates the GPC polygon exactly once and returns.
    /// </summary>
    /// <returns>The GPC polygon.</returns>
    private GpcPolygonSet EnsureGpc()
    {
      // The GPC set is built lazily and reused, because CreateTree may test the same polygon
      // against many candidates.
      if(this.gpc == null)
        gpc = GpcPolygonSet.CreatePolygon(this.info.Polygon);

      return this.gpc;
    }

    #endregion
  }
}
