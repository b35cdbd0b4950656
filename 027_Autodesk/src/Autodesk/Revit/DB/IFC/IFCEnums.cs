/*
 * Defines small IFC option sets: element composition, entry kinds, property and quantity value
 * kinds, space boundary kinds and text path directions.
 */
namespace Autodesk.Revit.DB.IFC
{
  /// <summary>
  /// Numbering starts at 1, so a default zero value matches no named member.
  /// </summary>
  public enum IFCElementComposition
  {
    Complex = 1,
    Element = 2,
    Partial = 3
  }

  public enum IFCEntryType
  {
    /// <summary>
    /// None sits at -1, below the 0 to 4 range of the other entry kinds.
    /// </summary>
    None = -1,
    Wall = 0,
    Beam = 1,
    Floor = 2,
    SpatialElement = 3,
    Building = 4
  }

  public enum IFCPropertyType
  {
    Label = 0,
    Boolean = 1,
    Real = 2,
    PositiveLength = 3,
    PlaneAngle = 4,
    Identifier = 5
  }

  public enum IFCQuantityType
  {
    Real = 0,
    PositiveLength = 1,
    Area = 2,
    Volume = 3
  }

  public enum IFCSpaceBoundaryType
  {
    Physical = 1,
    Virtual = 2,
    Undefined = 3
  }

  public enum IFCTextPath
  {
    Left = 1,
    Right = 2,
    Up = 3,
    Down = 4
  }
}
