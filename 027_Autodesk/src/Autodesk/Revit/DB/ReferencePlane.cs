/*
 * Wraps a native reference plane as an Element, built from a native pointer, with or without an
 * ownership flag, or from a document access and element id; it adds no cleanup of its own.
 */
namespace Autodesk.Revit.DB
{
    /// <summary>
    /// Represents a reference plane in the Revit model.
    /// </summary>
    public partial class ReferencePlane : Element
    {
        unsafe internal ReferencePlane(global::ControlledDocAccess* doc, global::ElementId* id)
            : base(doc, id)
        {
        }

        unsafe internal ReferencePlane(global::RefPlane* @object, bool owned)
            : base((global::Element*)@object, owned)
        {
        }

        unsafe internal ReferencePlane(global::RefPlane* @object)
            : base((global::Element*)@object)
        {
        }

        /// <summary>
        /// Dispose pattern. See ECMA 335, 8.9.15 "Dispose() Pattern".
        /// </summary>
        /// <exclude />
        protected override void Dispose(bool disposing)
        {
            // Base disposal runs with either flag; only the disposing branch wraps it in an empty
            // try with finally.
            if (disposing)
                try { }
                finally { base.Dispose(true); }
            else
                base.Dispose(false);
        }
        internal unsafe global::RefPlane* getNativeObjectAsRefPlane()
        {
            // Gives callers the native object typed as a RefPlane, taken from getRefPlane.
            return getRefPlane();
        }
    }
}
