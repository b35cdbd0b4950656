using System;

namespace Autodesk.Revit.DB.Structure
{
    /// <summary>
    /// Base class of all load elements.
    /// </summary>
    public partial class LoadBase : Element
    {
        unsafe internal LoadBase(global::LoadBase* @object, bool owned)
          : base((global::Element*)@object, owned)
        {
        }

        unsafe internal LoadBase(global::LoadBase* @object)
          : base((global::Element*)@object)
        {
        }

        /// <summary>
        /// Dispose pattern. See ECMA 335, 8.9.15 "Dispose() Pattern".
        /// </summary>
        /// <exclude />
        protected override void Dispose(bool disposing)
        {
            // The release hook runs first. base.Dispose sits in a finally, so Element cleanup
            // still runs if an override of ReleaseUnmanagedResources throws. Keep this order in
            // both branches.
            if (disposing)
                try { ReleaseUnmanagedResources(true); }
                finally { base.Dispose(true); }
            else
                try { ReleaseUnmanagedResources(false); }
                finally { base.Dispose(false); }
        }

        /// <summary>Destroys all code-accessible resources associated with this instance.  This method cannot be
        /// used by client code to release native memory.  Instead, API developers must explicitly declare and
        /// implement IDisposable.Dispose to release native memory when client code has finished using any
        /// instance of this class.
        /// See ECMA 335, 8.9.15 "Dispose() Pattern"</summary>
        protected virtual void ReleaseUnmanagedResources(bool disposing)
        { }
    }
}
