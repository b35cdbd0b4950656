using System;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// Represents a wall element in Autodesk Revit.
    /// </summary>
    public partial class Wall : HostObject
    {
        unsafe internal Wall(VWall* @object, bool owned)
            : base((global::HostObj*)@object, owned)
        {
        }

        unsafe internal Wall(VWall* @object)
            : base((global::HostObj*)@object)
        {
        }

        /// <summary>
        /// Dispose pattern. See ECMA 335, 8.9.15 "Dispose() Pattern".
        /// </summary>
        /// <exclude />
        protected override void Dispose(bool disposing)
        {
            // Wall releases its own resources before HostObject cleanup. The finally ensures the
            // base call happens even if the release throws.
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
