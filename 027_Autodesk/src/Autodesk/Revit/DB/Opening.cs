namespace Autodesk.Revit.DB
{
    /// <summary>
    /// Base class for all opening types. Openings allow cuts through certain elements. Walls or shafts can use openings to create holes in themselves.
    /// </summary>
    public partial class Opening : Element
    {
        unsafe internal Opening(OpeningBase* @object, bool owned)
            : base((global::Element*)@object, owned)
        {
        }

        unsafe internal Opening(OpeningBase* @object)
            : base((global::Element*)@object)
        {
        }

        /// <summary>
        /// This builds the wrapper from a document access and an element id. The other constructors
        /// take an OpeningBase pointer.
        /// </summary>
        unsafe internal Opening(global::ControlledDocAccess* doc, global::ElementId* id)
            : base(doc, id)
        {
        }
    }
}
