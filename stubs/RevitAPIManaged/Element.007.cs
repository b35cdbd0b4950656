// Stands in for the CAD host's element members (Autodesk.Revit.DB.Element) that the cable-tray
// suite reads: its id and its document, set by whoever creates the element.
namespace Autodesk.Revit.DB
{
    public partial class Element
    {
        public ElementId Id { get; internal set; }

        public Document Document { get; internal set; }

        public ElementId OwnerViewId { get; internal set; }
    }
}
