/*
 * Wraps a native reference point as an Element, built either from a document and element id or
 * from a native pointer, and hands that pointer back to internal callers.
 */
using System.Linq;
using Autodesk.Revit.Exceptions;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Utility;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// Represents a 3D point with local coordinate definition.
    /// </summary>
    /// <remarks>
    /// ReferencePoint derives from Element.
    /// </remarks>
    public partial class ReferencePoint : Element
    {
        internal unsafe ReferencePoint(global::ControlledDocAccess* doc, global::ElementId* id)
          : base(doc, id)
        {
        }

        /// <summary>
        /// The owned flag goes to the Element constructor unchanged, with the pointer cast to the
        /// native element type.
        /// </summary>
        internal unsafe ReferencePoint(global::ReferencePoint* @object, bool owned)
          : base((global::Element*)@object, owned)
        {
        }

        internal unsafe ReferencePoint(global::ReferencePoint* @object)
          : base((global::Element*)@object)
        {
        }

        internal unsafe global::ReferencePoint* getNativeObjectAsReferencePoint()
        {
            return this.getPointElem();
        }
    }
}
