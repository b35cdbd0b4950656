using System;

namespace Autodesk.Revit.DB.Plumbing
{
    /// <summary>
    /// An element type representing a pipe.
    /// This type contains the settings used to create hydronic pipe elements.
    /// </summary>
    public partial class PipeType : CYVEVIACurveType
    {
        /// <summary>
        /// Dispose pattern. See ECMA 335, 8.9.15 "Dispose() Pattern".
        /// </summary>
        /// <exclude />
        protected override void Dispose(bool disposing)
        {
            // The release hook runs before CYVEVIACurveType cleanup. The finally keeps the base call
            // even when the hook throws.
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
