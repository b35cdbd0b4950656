using System;

namespace Autodesk.Revit.DB.Structure
{
    /// <summary>
    /// Represents a Rebar Shape. A rebar shape defines the shape of a piece of rebar.
    /// </summary>
    public class RebarShape : ElementType
    {
        unsafe internal RebarShape(global::RebarShape* @object, bool owned)
          : base((global::ElementType*)@object, owned)
        {
        }

        unsafe internal RebarShape(global::RebarShape* @object)
          : base((global::ElementType*)@object)
        {
        }

        /// <summary>
        /// Dispose pattern. See ECMA 335, 8.9.15 "Dispose() Pattern".
        /// </summary>
        /// <exclude />
        protected override void Dispose(bool disposing)
        {
            // RebarShape's release hook runs before ElementType cleanup in both branches. Because
            // base.Dispose is in a finally, the type's native handle is still handled when an
            // override throws.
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
