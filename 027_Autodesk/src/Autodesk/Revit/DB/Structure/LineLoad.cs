namespace Autodesk.Revit.DB.Structure
{
    /// <summary>
    /// Represents a load applied along the edge of a structural element.
    /// </summary>
    public partial class LineLoad : LoadBase
    {
        unsafe internal LineLoad(global::LineLoad* @object, bool owned)
          : base((global::LoadBase*)@object, owned)
        {
        }

        unsafe internal LineLoad(global::LineLoad* @object)
          : base((global::LoadBase*)@object)
        {
        }

        /// <summary>
        /// Dispose pattern. See ECMA 335, 8.9.15 "Dispose() Pattern".
        /// </summary>
        /// <exclude />
        protected override void Dispose(bool disposing)
        {
            // LineLoad has nothing extra to free. Disposal just forwards to LoadBase, which runs
            // the release hook and then Element.
            if (disposing)
                try { }
                finally { base.Dispose(true); }
            else
                base.Dispose(false);
        }
    }
}
