/*
 * Finds which levels a 3D bounding box spans, given levels in ascending elevation, comparing
 * millimetre values with an epsilon.
 */
using System.Collections.Generic;
using Galmeria.Extensions;
using Galmeria.Geometry.Objects;
using Galmeria.RBim.RPlatform.Types.Mechanical;

namespace Galmeria.RbimExchange.Export.Services;

internal static class LevelUtils
{
    internal static IEnumerable<IRevitLevel> GetIntersectedLevels(BoundingBox3D boundingBox, IReadOnlyList<IRevitLevel> orderedLevels)
    {
        var intersectedLevels = new HashSet<IRevitLevel>();

        // A single level is returned as is, whatever the box's height.
        if (orderedLevels.Count == 1)
            return orderedLevels;

        bool isMinZCoordinateMatched = false, isMaxZCoordinateMatched = false;

        // Each step tests the box against level i and, on a hit, adds level i-1 below it. Take
        // levels at 0, 3000 and 6000 and a box from 1000 to 4000. Step 1 adds level 0 for the
        // bottom, and step 2 adds level 1, giving levels 0 and 1.
        for (int i = 1; i < orderedLevels.Count; i++)
        {
            if (isMaxZCoordinateMatched && isMinZCoordinateMatched)
                break;

            if (boundingBox.Min.Z.GetValueInMm()!.Value.CompareWithEpsilon(orderedLevels[i].Elevation.GetValueInMm()!.Value) == -1)
            {
                intersectedLevels.Add(orderedLevels[i - 1]);
                isMinZCoordinateMatched = true;
            }

            if (boundingBox.Max.Z.GetValueInMm()!.Value.CompareWithEpsilon(orderedLevels[i].Elevation.GetValueInMm()!.Value) < 1)
            {
                intersectedLevels.Add(orderedLevels[i - 1]);
                isMaxZCoordinateMatched = true;
            }
        }
        // A box that matched nothing, or whose top lies above every tested elevation, also gets
        // the highest level.
        if (intersectedLevels.IsEmpty() || isMaxZCoordinateMatched == false)
            intersectedLevels.Add(orderedLevels[orderedLevels.Count - 1]);

        return intersectedLevels;
    }
}
