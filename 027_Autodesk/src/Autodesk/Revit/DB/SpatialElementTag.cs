using System.Linq;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// Tag used to label a spatial element in a view.
    /// </summary>
    /// <remarks>
    /// SpatialElementTag derives from Element.
    /// </remarks>
    public partial class SpatialElementTag : Element
    {
        /// <summary>
        /// Wraps an element by document and id rather than by a native object pointer.
        /// </summary>
        internal unsafe SpatialElementTag(global::ControlledDocAccess* doc, global::ElementId* id)
          : base(doc, id)
        {
        }

        internal unsafe SpatialElementTag(RoomTag* @object, bool owned)
          : base((global::Element*)@object, owned)
        {
        }

        internal unsafe SpatialElementTag(RoomTag* @object)
          : base((global::Element*)@object)
        {
        }

        /// <summary>
        /// The setter checks the type; the message is the error text used when the type does not suit
        /// this tag.
        /// </summary>
        internal ElementType SpatialElementTagType
        {
            // AreaTag.AreaTagType reads the type back; the element's type is held natively.
            get
            {
                return this.getElementType();
            }
            set
            {
                this.setElementType(value, "Spatial element tag type is not valid for this spatial element tag.");
            }
        }
    }
}
