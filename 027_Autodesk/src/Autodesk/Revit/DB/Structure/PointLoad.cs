namespace Autodesk.Revit.DB.Structure
{
    /// <summary>
    /// An element that represents a point load.
    /// </summary>
    public partial class PointLoad : LoadBase
    {
        unsafe internal PointLoad(global::PointLoad* @object, bool owned)
          : base((global::LoadBase*)@object, owned)
        {
        }

        unsafe internal PointLoad(global::PointLoad* @object)
          : base((global::LoadBase*)@object)
        {
        }

        /// <summary>
        /// Dispose pattern. See ECMA 335, 8.9.15 "Dispose() Pattern".
        /// </summary>
        /// <exclude />
        protected override void Dispose(bool disposing)
        {
            // PointLoad adds no cleanup of its own. Both branches forward to LoadBase.Dispose,
            // which still calls the release hook.
            if (disposing)
                try { }
                finally { base.Dispose(true); }
            else
                base.Dispose(false);
        }
    }
}
