/*
 * Lists building construction categories numbered 0 to 8, and the attribute sends callers to
 * Analysis.ConstructionType.
 */
using System;
namespace Autodesk.Revit.DB
{
  [Obsolete("Use Autodesk.Revit.DB.Analysis.ConstructionType instead.")]
  public enum ConstructionType
  {
    ExteriorWalls = 0,
    InteriorWalls = 1,
    Slabs = 2,
    Roofs = 3,
    Floors = 4,
    Doors = 5,
    ExteriorWindows = 6,
    InteriorWindows = 7,
    Skylights = 8
  }
}
