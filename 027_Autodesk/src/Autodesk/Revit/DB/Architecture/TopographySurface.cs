using System;

namespace Autodesk.Revit.DB.Architecture
{
    /// <summary>
    /// Represents a topography surface.
    /// </summary>
    public class TopographySurface : Element
    {
        unsafe internal TopographySurface(SiteSurface* @object, bool owned)
            : base((global::Element*)@object, owned)
        {
        }

        unsafe internal TopographySurface(SiteSurface* @object)
            : base((global::Element*)@object)
        {
        }

        /// <summary>
        /// Dispose pattern. See ECMA 335, 8.9.15 "Dispose() Pattern".
        /// </summary>
        /// <exclude />
        protected override void Dispose(bool disposing)
        {
            // The surface's release hook runs before Element cleanup. The finally keeps
            // base.Dispose running even if the hook throws, in both the dispose and finalize
            // paths.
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
