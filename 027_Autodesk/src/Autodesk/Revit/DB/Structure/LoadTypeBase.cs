/*
 * Wraps a native load type as an ElementType, built from a native pointer, optionally with an
 * ownership flag, or from a document access and element id.
 */
namespace Autodesk.Revit.DB.Structure
{
    /// <inheritdoc />
    public partial class LoadTypeBase : ElementType
    {
        unsafe internal LoadTypeBase(global::LoadTypeBase* @object, bool owned)
            : base((global::ElementType*)@object, owned)
        {
        }

        unsafe internal LoadTypeBase(global::LoadTypeBase* @object)
            : base((global::ElementType*)@object)
        {
        }

        unsafe internal LoadTypeBase(global::ControlledDocAccess* doc, global::ElementId* id)
            : base(doc, id)
        {
        }
    }
}
