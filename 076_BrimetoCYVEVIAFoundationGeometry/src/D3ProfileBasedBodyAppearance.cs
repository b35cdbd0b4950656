/*
 * Records which edges of a body's bottom, top and shell are hidden, as three lists of edge
 * indices. A null list means every edge of that part is visible, and a list whose first entry is
 * the -1 marker means every edge is hidden. Any other list hides just the indices it holds. Create
 * and TryParse build instances, ToString writes the three lists as blocks, and every query goes
 * through the two private helpers at the end.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics.Contracts;
using System.Linq;

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
  /// <summary>
  /// Information about appearance which component edges are visible.
  /// </summary>
  public sealed class D3ProfileBasedBodyAppearance
  {
    #region private static fields...

    /// <summary>
    /// Marker list passed by the boolean Create for a hidden part; its single -1 is what the
    /// helpers test the first entry against.
    /// </summary>
    private static readonly int[] AllInvisible = { -1 };

    #endregion

    #region private instance fields...

    private readonly ReadOnlyCollection<int> invisibleBottomEdges;

    private readonly ReadOnlyCollection<int> invisibleTopEdges;

    private readonly ReadOnlyCollection<int> invisibleShellEdges;

    #endregion

    #region private constructor...

    /// <summary>
    /// ReadOnlyCollection wraps each given list without copying it, so later changes a caller makes
    /// to a passed list show through here; null stays null and means fully visible.
    /// </summary>
    private D3ProfileBasedBodyAppearance(
      IList<int>? invisibleBottomEdges, 
      IList<int>? invisibleTopEdges,
      IList<int>? invisibleShellEdges)
    {
      // completely visible if null, or edges specifted by their indices
      this.invisibleBottomEdges = invisibleBottomEdges != null
        ? new ReadOnlyCollection<int>(invisibleBottomEdges)
        : null;
      this.invisibleTopEdges = invisibleTopEdges != null
        ? new ReadOnlyCollection<int>(invisibleTopEdges)
        : null;
      this.invisibleShellEdges = invisibleShellEdges != null
        ? new ReadOnlyCollection<int>(invisibleShellEdges)
        : null;
    }

    #endregion

    #region public static properties: CompletelyInvisible, CompletelyVisible

    /// <summary>
    /// Builds a new array on each call, so a caller that edits the returned list affects no other
    /// instance.
    /// </summary>
    public static IList<int> CompletelyInvisible => new[] { -1 };

    public static IList<int>? CompletelyVisible => null;

    #endregion

    #region public static methods: Create

    /// <summary>
    /// Create standard value.
    /// </summary>
    /// <param name="bottomVisible">truefalse</param>
    /// <param name="topVisible">truefalse</param>
    /// <param name="shellVisible">truefalse</param>
    public static D3ProfileBasedBodyAppearance Create(
      bool bottomVisible,
      bool topVisible,
      bool shellVisible)
    {
      // Example: Create(true, false, true) keeps the bottom and shell null and hides the top, so
      // TopEdgesCompleteInvisible is true and BottomEdgeVisible gives true for any index.
      return new D3ProfileBasedBodyAppearance(
        bottomVisible ? null : AllInvisible,
        topVisible ? null : AllInvisible,
        shellVisible ? null : AllInvisible
        );
    }

    public static D3ProfileBasedBodyAppearance Create(
      IList<int>? invisibleBottomEdges,
      IList<int>? invisibleTopEdges,
      IList<int>? invisibleShellEdges)
    {
      return new D3ProfileBasedBodyAppearance(invisibleBottomEdges, invisibleTopEdges, invisibleShellEdges);
    }

    public static D3ProfileBasedBodyAppearance? TryParse(string value)
    {
      #region require

      if (value == null)
        throw new ArgumentNullException(nameof(value), "value must not be null");

      #endregion

      var blocks = ParseStringTools.ParseBlocks(value);
      // Fewer than three blocks gives null; blocks after the third are ignored.
      return blocks != null && blocks.Length >= 3
        ? new D3ProfileBasedBodyAppearance(
            CollectionTools.TryParseIntList(blocks[0]),
            CollectionTools.TryParseIntList(blocks[1]),
            CollectionTools.TryParseIntList(blocks[2])
            )
        : null;
    }

    #endregion

    #region public methods: properties

    public IList<int>? InvisibleBottomEdges => invisibleBottomEdges;

    public IList<int>? InvisibleTopEdges => invisibleTopEdges;

    public IList<int>? InvisibleShellEdges => invisibleShellEdges;

    public bool BottomEdgesCompleteVisible => invisibleBottomEdges == null;

    public bool TopEdgesCompleteVisible => invisibleTopEdges == null;

    public bool ShellEdgesCompleteVisible => invisibleShellEdges == null;

    public bool BottomEdgesCompleteInvisible => AllEdgesAreInvisible(invisibleBottomEdges);

    public bool TopEdgesCompleteInvisible => AllEdgesAreInvisible(invisibleTopEdges);

    public bool ShellEdgesCompleteInvisible => AllEdgesAreInvisible(invisibleShellEdges);

    #endregion

    #region public methods: ToString

    public override string ToString()
    {
      var blocks = new ParseStringTools(4);
      // Blocks are written in the order bottom, top, shell, the same order TryParse reads them.
      blocks.AppendBlock(CollectionTools.ListToString(invisibleBottomEdges));
      blocks.AppendBlock(CollectionTools.ListToString(invisibleTopEdges));
      blocks.AppendBlock(CollectionTools.ListToString(invisibleShellEdges));
      return blocks.ToString();
    }

    #endregion

    #region public methods: BottomEdgeVisible, TopEdgeVisible, ShellEdgeVisible

    public bool BottomEdgeVisible(int edgeIndex)
    {
      return EdgeIsVisible(edgeIndex, invisibleBottomEdges);
    }

    public bool TopEdgeVisible(int edgeIndex)
    {
      return EdgeIsVisible(edgeIndex, invisibleTopEdges);
    }

    public bool ShellEdgeVisible(int edgeIndex)
    {
      return EdgeIsVisible(edgeIndex, invisibleShellEdges);
    }

    #endregion

    #region private static methods: AllEdgesAreInvisible, EdgeIsVisible

    private static bool AllEdgesAreInvisible(IList<int>? visibilityIndexes)
    {
      // Only the first entry is checked, against -1 exactly; an empty or null list is not counted
      // as completely invisible.
      return visibilityIndexes != null && visibilityIndexes.Count > 0 && visibilityIndexes[0] == -1;
    }

    private static bool EdgeIsVisible(int edgeIndex, IList<int>? visibilityIndexes)
    {
      // Example: with {2, 5}, edge 5 is hidden and edge 3 is visible; with {-1} every edge is
      // hidden; with an empty list every edge is visible, since Contains finds nothing.
      if (visibilityIndexes == null) // all edges are visible
        return true;
      else if (visibilityIndexes.Count > 0 && visibilityIndexes[0] < 0) // all edges are invisible
        return false;
      else // check edge for visibility
        return !visibilityIndexes.Contains(edgeIndex);
    }

    #endregion

  }
}
