/*
 * Three choices, numbered one to three, for when a bounding-box representation is used.
 */
namespace Autodesk.Revit.DB
{
    internal enum BIMBoundingBoxRepresentation : int
    {
        Always = 0x01,
        Never = 0x02,
        WhenLackingBody = 0x03,
    }
}
