/*
 * Wraps a native text element as an Element, built from a native pointer, with or without an
 * ownership flag, or from a document access and element id.
 */
namespace Autodesk.Revit.DB
{
    /// <summary>
    /// Represents a text element in the Autodesk Revit model.
    /// </summary>
    public partial class TextElement : Element
    {
        unsafe internal TextElement(global::TextElement* @object, bool owned)
            : base((global::Element*)@object, owned)
        {
        }

        unsafe internal TextElement(global::TextElement* @object)
            : base((global::Element*)@object)
        {
        }

        unsafe internal TextElement(global::ControlledDocAccess* doc, global::ElementId* id)
            : base(doc, id)
        {
        }
    }
}
