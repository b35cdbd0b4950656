/*
 * Four point kinds numbered 0 to 3, so an unassigned value reads as Uninitialized.
 */
namespace Autodesk.Revit.DB
{
  public enum CurveOverlapPointType
  {
    Uninitialized,
    Intersection,
    IntervalStart,
    IntervalEnd,
  }
}
