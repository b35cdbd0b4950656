using System;

namespace Autodesk.Revit.DB.Electrical
{
    /// <summary>
    /// Represents an electrical Wire.
    /// </summary>
    public class Wire : CYVEVIACurve
    {
        unsafe internal Wire(RbsWireCurve* @object, bool owned)
            : base((RbsCurve*)@object, owned)
        {
        }

        unsafe internal Wire(RbsWireCurve* @object)
            : base((RbsCurve*)@object)
        {
        }

        /// <summary>
        /// Dispose pattern. See ECMA 335, 8.9.15 "Dispose() Pattern".
        /// </summary>
        /// <exclude />
        protected override void Dispose(bool disposing)
        {
            // Wire's release hook comes before CYVEVIACurve cleanup in both branches. The finally
            // keeps the base call when the hook throws.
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
