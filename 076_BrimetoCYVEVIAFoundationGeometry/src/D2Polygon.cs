using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
  /// <summary>
  /// Multi-polygon represents multiply connected domain - polygon with holes.
  /// </summary>
  public sealed class D2Polygon : IReproducible, IReversible, IFace, IFaceDomain, IBoxBounded
  {
    /// <summary>
    /// Required and never null: every constructor path throws before storing a null boundary.
    /// </summary>
    private readonly Polygon outerBoundary;
    /// <summary>
    /// Either null or a non-empty read-only wrapper when built through the factory methods;
    /// TryParse may store an empty list. Callers must check HasHoles or HolesCount rather than
    /// dereference Holes.
    /// </summary>
    private readonly ReadOnlyCollection<Polygon> holes;

    private D2Polygon(Polygon outerBoundary, IList<Polygon> holes)
    {
      if (outerBoundary == null)
        throw new ArgumentNullException(nameof(outerBoundary), @"outer boundary must not be null");

      this.outerBoundary = outerBoundary;
      // The wrapper shares the caller's list instead of copying it. The factory methods always
      // pass a freshly built list, so no outside reference can change the holes afterwards.
      this.holes = holes != null
        ? new ReadOnlyCollection<Polygon>(holes)
        : null;
    }

    /// <summary>
    /// Gets outer boundary polygon.
    /// </summary>
    public Polygon OuterBoundary
    {
      get { return this.outerBoundary; }
    }

    /// <summary>
    /// Gets collection of holes polygon.
    /// </summary>
    public IList<Polygon> Holes
    {
      // May return null when there are no holes; it is not an empty list.
      get { return this.holes; }
    }

    /// <summary>
    /// Gets value indicating whether the polygon has holes.
    /// </summary>
    public bool HasHoles
    {
      get { return this.holes != null && this.holes.Count > 0; }
    }

    /// <summary>
    /// Gets holes count.
    /// </summary>
    public int HolesCount
    {
      get { return this.holes == null ? 0 : this.holes.Count; }
    }

    #region Implements IBoxBounded Members

    /// <summary>
    /// Gets box containing the domain.
    /// </summary>
    public Box Box
    {
      // Only the outer boundary is used. Holes lie inside it, so they cannot widen the box.
      get { return Box.CreateBox(this.outerBoundary.Points); }
    }

    #endregion

    #region Implements IFace Members

    /// <summary>
    /// Gets polygon area.
    /// </summary>
    public double Area
    {
      get
      {
        // With holes, the area comes from the GPC set so the hole areas are subtracted. Without
        // holes, the boundary's own area is used and the GPC conversion is skipped.
        if (this.HasHoles)
        {
          GpcPolygonSet gpcSet = this.ToGpcPolygonSet();
          // A failed GPC conversion is reported as zero area, not as an exception.
          return gpcSet == null ? 0 : gpcSet.Area;
        }
        else
          return this.outerBoundary.Area;
      }
    }

    #endregion

    #region Static Methods

    /// <summary>
    /// Creates multi-polygon with simple boundary.
    /// </summary>
    /// <param name="outerBoundary">Outer boundary polygon vertices.</param>
    /// <returns>Created multi-polygon or null.</returns>
    public static D2Polygon Create(IList<Point> outerBoundary)
    {
      if (outerBoundary == null)
        throw new ArgumentNullException(nameof(outerBoundary), @"outer boundary must not be null");

      // At least three vertices are required. Two points enclose no area.
      if (outerBoundary.Count <= 2)
        throw new ArgumentException(@"polygon points count must be greater than 2", nameof(outerBoundary));

      Polygon newBoundary = Polygon.CreateFromPoints(outerBoundary);
      // Returns null when the point list cannot be turned into a polygon, so callers must handle a
      // null result.
      return newBoundary == null ? null : Create(newBoundary);
    }

    /// <summary>
    /// Creates multi-polygon containing holes.
    /// </summary>
    /// <param name="outerBoundary">
    /// Outer boundary polygon vertices.
    /// Must not be null.
    /// Duplex vertices must be removed.
    /// </param>
    /// <param name="holes">
    /// Holes polygons vertices. Items may be null.
    /// Duplex vertices must be removed.
    /// If the parameters represents simple polygon (without holes) then the method
    /// creates appropriate instance of simple polygon.
    /// </param>
    /// <returns>Created multi-polygon of null if it couldn't be created.</returns>
    public static D2Polygon CreateWithHoles(
      IList<Point> outerBoundary, IList<IList<Point>> holes)
    {
      // An empty hole list takes the simple-polygon path and keeps its three-point check.
      if (holes == null || holes.Count == 0)
        return Create(outerBoundary);

      Polygon newBoundary = Polygon.CreateFromPoints(outerBoundary);
      if (newBoundary == null)
        return null;

      // Hole lists that fail polygon creation are dropped silently instead of failing the whole
      // shape.
      return CreateWithHoles(newBoundary,
        holes.Select(Polygon.CreateFromPoints).Where(h => h != null).ToList());
    }

    /// <summary>
    /// Creates multiply polygon.
    /// </summary>
    /// <param name="outerBoundary">Outer (simple) polygon.</param>
    /// <returns>Create polygon or null.</returns>
    public static D2Polygon Create(Polygon outerBoundary)
    {
      if (outerBoundary == null)
        throw new ArgumentNullException(nameof(outerBoundary), @"outer boundary must not be null");

      return new D2Polygon(outerBoundary, null);
    }

    /// <summary>
    /// Creates multi-polygon containing holes.
    /// </summary>
    /// <param name="outerBoundary">
    /// Outer boundary polygon vertices.
    /// Must not be null.
    /// Duplex vertices must be removed.
    /// </param>
    /// <param name="holes">
    /// Holes polygons vertices. Items may be null.
    /// Duplex vertices must be removed.
    /// If the parameters represents simple polygon (without holes) then the method
    /// creates appropriate instance of simple polygon.
    /// </param>
    /// <returns>Created multi-polygon of null if it couldn't be created.</returns>
    public static D2Polygon CreateWithHoles(Polygon outerBoundary, IList<Polygon> holes)
    {
      if (outerBoundary == null)
        throw new ArgumentNullException(nameof(outerBoundary), @"outer boundary must not be null");

      if (holes == null)
        throw new ArgumentNullException(nameof(holes), @"holes must not be null");

      var copyHoles = new List<Polygon>(holes.Count);
      foreach (Polygon hole in holes)
      {
        // Null holes and holes whose area is at or below NumericEpsilon are discarded. For
        // example, a hole whose points all lie on one line has zero area and is removed.
        if (hole != null && hole.Area > Epsilon.NumericEpsilon)
          copyHoles.Add(hole);
      }

      // An empty result becomes null, which keeps the "holes is null or non-empty" rule that
      // HasHoles relies on.
      return new D2Polygon(outerBoundary, copyHoles.Count > 0 ? copyHoles : null);
    }

    /// <summary>
    /// Parses multi-polygon from string value.
    /// </summary>
    /// <param name="value">String value created useing ToString() method.</param>
    /// <returns>
    /// The parsed multi-polygon or null if couldn't be parsed.
    /// </returns>
    public static D2Polygon TryParse(string value)
    {
      if (value == null)
        throw new ArgumentNullException(nameof(value), @"value must not be null");

      string[] blocks = ParseStringTools.ParseBlocks(value);
      // The text must contain two blocks, the outer boundary and the hole list. This matches what
      // ToString writes.
      if (blocks == null || blocks.Length < 2)
        return null;

      Polygon outerBoundary = Polygon.TryParse(blocks[0]);
      if (outerBoundary == null)
        return null;

      List<Polygon> holes = CollectionTools.TryParseList(blocks[1], Polygon.TryParse);
      // Parsed holes skip the area filter used by CreateWithHoles, so an empty or degenerate hole
      // list can be stored here.
      return new D2Polygon(outerBoundary, holes);
    }

    #endregion

    #region Overrided Object Methods

    /// <summary>
    /// Converts to string.
    /// </summary>
    /// <returns>Created string.</returns>
    public override string ToString()
    {
      var parser = new ParseStringTools(2);
      parser.AppendBlock(outerBoundary.ToString());
      // Always writes the second block, even when holes is null, because TryParse needs two
      // blocks.
      parser.AppendBlock(CollectionTools.ToString(holes));
      return parser.ToString();
    }

    #endregion

    #region Transform Methods

    /// <summary>
    /// Transforms multi-polygon using specified transformation. 
    /// </summary>
    /// <param name="trans">Transformation.</param>
    /// <returns>Transformed copy.</returns>
    public D2Polygon Transform(Trans trans)
    {
      if (trans == null)
        throw new ArgumentNullException(nameof(trans), @"trans must not be null");

      List<Point> newBoundary = CollectionTools.CreateTransformed(this.outerBoundary.Points, trans);
      // Transforms such as scaling can merge vertices, so equal points are removed before the
      // count check.
      CollectionTools.RemoveEqual(newBoundary);

      // A boundary that collapses to fewer than three distinct points makes the whole shape null,
      // holes included.
      if (newBoundary.Count < 3)
        return null;

      List<Polygon> newHoles = null;
      if (this.HasHoles)
      {
        newHoles = new List<Polygon>(this.holes.Count);
        foreach (Polygon hole in this.holes)
        {
          List<Point> newHole = CollectionTools.CreateTransformed(hole.Points, trans);
          CollectionTools.RemoveEqual(newHole);

          // Hole is removed if couldn't be transformed.
          if (newHole.Count > 2)
            newHoles.Add(Polygon.CreateFromPoints(newHole));
        }
      }

      return new D2Polygon(Polygon.CreateFromPoints(newBoundary),
        newHoles != null && newHoles.Count > 0 ? newHoles : null);
    }

    #endregion

    #region Move Methods

    /// <summary>
    /// Moves multi-polygon in specified direction and distance.
    /// </summary>
    /// <param name="vector">a move vector.</param>
    /// <returns>New moved multi-polygon.</returns>
    public D2Polygon Move(in Vector vector)
    {
      // Moving cannot merge vertices, so unlike Transform no deduplication or count check is done
      // here.
      List<Point> newBoundary = CollectionTools.CreateMoved(outerBoundary.Points, in vector);

      List<Polygon> newHoles = null;
      if (this.HasHoles)
      {
        newHoles = new List<Polygon>(this.holes.Count);
        foreach (Polygon hole in this.holes)
        {
          List<Point> newHole = CollectionTools.CreateMoved(hole.Points, in vector);
          newHoles.Add(Polygon.CreateFromPoints(newHole));
        }
      }

      return new D2Polygon(Polygon.CreateFromPoints(newBoundary), newHoles);
    }

    #endregion

    #region Implements IReproducible

    /// <summary>
    /// Creates transformed copy of the object 
    /// </summary>
    /// <param name="trans">Transformation parameters.</param>
    /// <returns>Created copy of the object.</returns>
    public IReproducible CreateTransformed(Trans trans)
    {
      return this.Transform(trans);
    }

    /// <summary>
    /// Creates moved copy of the object 
    /// </summary>
    /// <param name="vector2D">Vector that moves the object.</param>
    /// <returns>Created copy of the object.</returns>
    public IReproducible CreateMoved(in Vector vector2D)
    {
      return this.Move(in vector2D);
    }

    #endregion

    #region Implements IReversible Members

    /// <summary>
    /// Creates reversed copy of the object 
    /// </summary>
    /// <returns>Created copy of the object.</returns>
    public D2Polygon Reverse()
    {
      // Each ring is reversed separately, so boundary and holes keep their orientation relative to
      // each other.
      List<Point> newBoundary = CollectionTools.CreateReversed(outerBoundary.Points);

      List<Polygon> newHoles = null;
      if (this.HasHoles)
      {
        newHoles = new List<Polygon>(this.holes.Count);
        foreach (Polygon hole in this.holes)
        {
          List<Point> newHole = CollectionTools.CreateReversed(hole.Points);
          newHoles.Add(Polygon.CreateFromPoints(newHole));
        }
      }

      return new D2Polygon(Polygon.CreateFromPoints(newBoundary), newHoles);
    }

    /// <summary>
    /// Creates reversed copy of the object 
    /// </summary>
    /// <returns>Created copy of the object.</returns>
    public IReversible CreateReversed()
    {
      return this.Reverse();
    }

    #endregion

    #region To Gpc Methods

    /// <summary>
    /// Converts multi-polygon to Gpc polygon set.
    /// </summary>
    /// <returns>
    /// GPC polygon set or null if conversion isn't possible.
    /// </returns>
    public GpcPolygonSet ToGpcPolygonSet()
    {
      IList<Point>[] holesPolygons =
        this.holes == null || this.holes.Count == 0 ? null : this.holes.Select(h => h.Points).ToArray();

      return GpcPolygonSet.CreatePolygonSet(
        new[] { this.outerBoundary.Points }, holesPolygons);
    }

    /// <summary>
    /// Converts to Region.
    /// </summary>
    /// <returns>Created Region or null.</returns>
    public Region ToRegion()
    {
      FlexPolygon outer = FlexPolygon.CreateLinear(this.outerBoundary.Points);
      if (outer == null)
        return null;

      // Holes that FlexPolygon cannot build are skipped. If none are left, a region without holes
      // is created.
      FlexPolygon[] holes = this.holes != null && this.holes.Count > 0
        ? this.holes.Select(h => FlexPolygon.CreateLinear(h.Points)).Where(h => h != null).ToArray()
        : null;

      return holes == null || holes.Length == 0
        ? Region.CreateNoHoles(outer)
        : Region.CreateWithHoles(outer, holes);
    }

    #endregion

    #region Implements IFaceEdgeApprox Members

    /// <summary>
    /// Iterates thru the edges.
    /// </summary>
    /// <param name="receiver">Receiver of gotten boundaries.</param>
    public void GetEdges(Action<ICurveBounded> receiver)
    {
      if (receiver == null)
        throw new ArgumentNullException(nameof(receiver), @"receiver must not be null");

      this.outerBoundary.GetEdges(receiver);
      // Receives the outer edges first and then each hole's edges, in hole order.
      if (this.holes != null)
      {
        foreach (Polygon hole in this.holes)
          hole.GetEdges(receiver);
      }
    }

    /// <summary>
    /// Iterates thru the edges.
    /// </summary>
    /// <param name="receiver">Receiver of gotten boundaries.</param>
    public void GetEdges(Action<ICurve> receiver)
    {
      // The cast compiles only because Action is contravariant and ICurveBounded is taken to
      // derive from ICurve. It wraps nothing, so receiver must not be null.
      this.GetEdges((Action<ICurveBounded>)receiver);
    }

    #endregion

    #region Implements IFaceDomain interface

    /// <summary>
    /// Determines location point relatively 2D polygon.
    /// </summary>
    /// <param name="point">Point to test.</param>
    /// <returns>Location of the point.</returns>
    public ContainState TestPoint(in Point point)
    {
      ContainState boundary = outerBoundary.TestPoint(in point);
      // A point outside the outer boundary cannot be made inside by any hole.
      if (boundary == ContainState.Outside)
        return ContainState.Outside;

      if (this.HasHoles)
      {
        foreach (Polygon hole in this.holes)
        {
          ContainState test = hole.TestPoint(in point);
          // A point reported Inside by a hole returns Inside here. A point StrongInside a hole is
          // inside the removed area, so it is Outside the shape.
          if (test == ContainState.Inside)
            return ContainState.Inside;
          if (test == ContainState.StrongInside)
            return ContainState.Outside;
        }
      }

      // When no hole decides the result, the outer boundary's state is returned unchanged,
      // including any non-strict state.
      return boundary;
    }

    #endregion

    #region Implements IPolygonized Members

    /// <summary>
    /// Gotten boundaries of the converter.
    /// </summary>
    /// <param name="angleStep">Maximum step of turn angle in radians.</param>
    /// <param name="receiver">Receiver of gotten boundaries.</param>
    public void GetBoundaries(double angleStep, PolygonReceiver receiver)
    {
      if (receiver == null)
        throw new ArgumentNullException(nameof(receiver), @"receiver must not be null");

      if (this.HasHoles)
      {
        GpcPolygonSet gpcPolygon = this.ToGpcPolygonSet();
        // When the GPC conversion fails, the receiver is silently not called at all.
        gpcPolygon?.GetBoundaries(angleStep, receiver);
      }
      else
      {
        // The false flag marks an outer boundary. The live read-only point list is passed, not a
        // copy.
        receiver(false, this.outerBoundary.Points);
      }
    }

    /// <summary>
    /// Gotten boundaries of the converter.
    /// </summary>
    /// <param name="tolerance">The converter vectorization tolerance.</param>
    /// <param name="receiver">Receiver of gotten boundaries.</param>
    public void GetBoundaries(CurveTolerance tolerance, PolygonReceiver receiver)
    {
      if (tolerance == null)
        throw new ArgumentNullException(nameof(tolerance), @"tolerance must not be null");
      if (receiver == null)
        throw new ArgumentNullException(nameof(receiver), @"receiver must not be null");

      // The tolerance is checked and then ignored, because polygon edges are already straight.
      this.GetBoundaries(0, receiver);
    }

    #endregion
  }
}
