/*
 * Chooses between building one direct shape or one per top-level child.
 */
namespace Autodesk.Revit.DB
{
    internal enum DirectShapeCreationMode
    {
        OneDirectShape,
        OneDirectShapePerTopLevelChild
    }
}
