namespace Autodesk.Revit.DB.Structure
{
    /// <summary>
    /// An element that represents an area load.
    /// </summary>
    public partial class AreaLoad : LoadBase
    {
        unsafe internal AreaLoad(global::AreaLoad* @object, bool owned)
          : base((global::LoadBase*)@object, owned)
        {
        }

        unsafe internal AreaLoad(global::AreaLoad* @object)
          : base((global::LoadBase*)@object)
        {
        }

        /// <summary>
        /// Dispose pattern. See ECMA 335, 8.9.15 "Dispose() Pattern".
        /// </summary>
        /// <exclude />
        protected override void Dispose(bool disposing)
        {
            // AreaLoad adds no cleanup. Both branches forward to LoadBase.Dispose, so the release
            // hook still runs.
            if (disposing)
                try { }
                finally { base.Dispose(true); }
            else
                base.Dispose(false);
        }
    }
}
