using System;

namespace Autodesk.Revit.DB.Mechanical
{
    /// <summary>
    /// An object representing a mechanical system in the project.
    /// </summary>
    public partial class MechanicalSystem : CYVEVIASystem
    {
        /// <summary>
        /// Dispose pattern. See ECMA 335, 8.9.15 "Dispose() Pattern".
        /// </summary>
        /// <exclude />
        protected override void Dispose(bool disposing)
        {
            // The release hook runs before CYVEVIASystem cleanup. The finally keeps the base call even
            // if the hook throws.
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
