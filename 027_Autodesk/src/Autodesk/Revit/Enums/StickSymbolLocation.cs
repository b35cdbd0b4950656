/*
 * Picks where a stick symbol sits: center, top, bottom or location line.
 */
namespace Autodesk.Revit.Enums
{
    // C# Current : Unknown.
    public enum StickSymbolLocation
    {
        StickViewCenter,
        StickViewTop,
        StickViewBottom,
        StickViewLocLine,
    }
}
