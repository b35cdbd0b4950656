/*
 * Orders view detail levels from Coarse 1 to Fine 3, after Undefined 0.
 */
namespace Autodesk.Revit.DB
{
  public enum DetailLevels
  {
    Undefined = 0,
    Coarse = 1,
    Medium = 2,
    Fine = 3,
    MAX = 4
  }
}
