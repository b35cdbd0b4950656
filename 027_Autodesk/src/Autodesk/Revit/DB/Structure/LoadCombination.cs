namespace Autodesk.Revit.DB.Structure
{
    /// <summary>
    /// Represents a linear combination of load cases within the model.
    /// </summary>
    public partial class LoadCombination : Element
    {
        unsafe internal LoadCombination(LoadCombinationElem* @object, bool owned)
            : base((global::Element*)@object, owned)
        {
        }

        unsafe internal LoadCombination(LoadCombinationElem* @object)
            : base((global::Element*)@object)
        {
        }

        /// <summary>
        /// This builds the wrapper from a document access and an element id. The other two
        /// constructors wrap an existing LoadCombinationElem pointer.
        /// </summary>
        unsafe internal LoadCombination(global::ControlledDocAccess* doc, global::ElementId* id)
            : base(doc, id)
        {
        }

        /// <summary>
        /// Dispose pattern. See ECMA 335, 8.9.15 "Dispose() Pattern".
        /// </summary>
        /// <exclude />
        protected override void Dispose(bool disposing)
        {
            // LoadCombination adds no cleanup. Disposing only forwards to Element.
            if (disposing)
                try { }
                finally { base.Dispose(true); }
            else
                base.Dispose(false);
        }
    }
}
