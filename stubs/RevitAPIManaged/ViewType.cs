// Stands in for the CAD host's kinds of view (Autodesk.Revit.DB.ViewType): the kinds the add-ins name.
namespace Autodesk.Revit.DB
{
    public enum ViewType
    {
        FloorPlan = 1,
        CeilingPlan = 2,
        Elevation = 3,
        ThreeD = 4,
        DraftingView = 5,
        Section = 6,
        Rendering = 7,
        Walkthrough = 8,
    }
}
