/*
 * Three builder states numbered 0 to 2, and default(BRepBuilderState) is InvalidState.
 */
namespace Autodesk.Revit.DB
{
    public enum BRepBuilderState
    {
        InvalidState,
        AcceptingData,
        Completed
    }
}
