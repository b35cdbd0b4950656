using System;
using System.Collections.Generic;
using System.Linq;

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
  /// <summary>
  /// The class builds nested polygon list using source polygon list.
  /// It sorts polygons by area and then tests containment for each subsequent
  /// polygon into it.
  /// </summary>
  public static class NestedPolygonTreeBuilder
  {
    #region Public methods

    /// <summary>
    /// Creates the polygon tree.
    /// </summary>
    /// <param name="polygonList">The list of polygons.</param>
    /// <returns>The created hierarchy list.</returns>
    public static List<NestedPolygonInfo> Create(IList<IList<Point>> polygonList)
    {
      if (polygonList == null)
        throw new ArgumentNullException(nameof(polygonList), @"polygon list must not be null");
      // Null entries are rejected up front so no partially built tree is left behind.
      if (polygonList.Any(p => p == null))
        throw new ArgumentNullException(nameof(polygonList), @"any polygon must not be null");

      // Result list that accumulates the root polygons. The root polygons are the polygons that have no parent.
      // Capacity of the list is unknown.
      List<NestedPolygonInfo> rootPolygons;

      // Create the polygon info list and sort the items according to their areas.
      List<NestedPolygonInfo> hierarchyList = CreatePolygonList(polygonList);

      // If there is only one polygon, then return it as the only root polygon (resulting list).
      // The polygon has no holes.
      if (hierarchyList.Count < 2)
        return hierarchyList;

      // Find parent-children relation among the polygons.
      // Note: the hierarchyList order and algorithm are designed to
      // the smaller polygon is above a larger polygon.
      int countChildren = CreateTree(hierarchyList);

      // Create the root polygon list
      // The root polygons are the polygons that have no parent.
      rootPolygons = new List<NestedPolygonInfo>(1 + hierarchyList.Count - countChildren);
      foreach (NestedPolygonInfo polygonInfo in hierarchyList)
      {
        if (polygonInfo.Parent == null)
          rootPolygons.Add(polygonInfo);
      }

      return rootPolygons;
    }

    #endregion

    #region Private methods

    /// <summary>
    /// Creates list of polygon information.
    /// </summary>
    /// <param name="sourcePolygons">The source polygons.</param>
    /// <returns>A new instance of the list.</returns>
    private static List<NestedPolygonInfo> CreatePolygonList(IList<IList<Point>> sourcePolygons)
    {
      // Create NestedPolygonInfo for each source polygon
      List<NestedPolygonInfo> polygons = new List<NestedPolygonInfo>(sourcePolygons.Count);
      for (int i = 0; i < sourcePolygons.Count; i++)
        polygons.Add(new NestedPolygonInfo(sourcePolygons[i], i));

      // Sort polygons by area in descending order.
      polygons.Sort((p1, p2) => p2.Info.Area.CompareTo(p1.Info.Area));
      return polygons;
    }

    /// <summary>
    /// Finds parent polygon for each polygon and connects the items.
    /// </summary>
    /// <param name="polygons">The polygon list ordered by area decreasing.</param>
    /// <returns>The count added polygons to parent.</returns>
    private static int CreateTree(IList<NestedPolygonInfo> polygons)
    {
      // From the largest polygon to the smallest polygon,
      // Find smallest child containing polygon and add the polygon to the parent's lis.
      int countChildren = 0;
      // Index 0 is the largest polygon and never looks for a parent, so the loop stops above it.
      for (int polygonIndex = polygons.Count - 1; polygonIndex > 0; polygonIndex--)
      {
        // Get polygon to find a parent polygon
        NestedPolygonInfo polygonToAdd = polygons[polygonIndex];

        // Find the smallest containing above the polygon
        NestedPolygonInfo parentPolygon = GetSmallestContainingPolygon(polygons, polygonToAdd, polygonIndex - 1);
        if (parentPolygon != null)
        {
          parentPolygon.AddChild(polygonToAdd);
          ++countChildren;
        }
      }

      return countChildren;
    }

    /// <summary>
    /// Gets the smallest containing polygon in the sorted polygon collection above startIndex position.
    /// </summary>
    /// <param name="polygons">The polygon collection.</param>
    /// <param name="polygon">The polygon to find the parent to.</param>
    /// <param name="startIndex">
    /// The index on to continue search (the collection is backward iterated in a for loop).
    /// startIndex must be into the index range of polygons.
    /// </param>
    /// <returns>
    /// An instance of the containing polygon or null if the polygon has no parent.
    /// </returns>
    private static NestedPolygonInfo GetSmallestContainingPolygon(
      IList<NestedPolygonInfo> polygons, NestedPolygonInfo polygon, int startIndex)
    {
      // Find containing polygon as smallest as possible.
      for (int polygonIndex = startIndex; polygonIndex >= 0; polygonIndex--)
      {
        // Determines whether the polygon contains polygonToAdd
        NestedPolygonInfo parent = polygons[polygonIndex];
        // Zero-area polygons cannot contain anything, so they are skipped before the GPC test.
        if (parent.Info.Area < Epsilon.NumericEpsilon)
          continue;
        else if (parent.ContainsPolygon(polygon))
          return parent;
      }
      return null;
    }

    #endregion
  }
}
