/*
 * Wraps a native ElementQuickFilter as a managed ElementFilter. Disposal runs an overridable
 * release hook before the base filter performs its own cleanup.
 */
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using Autodesk.Revit.Exceptions;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// An ElementQuickFilter restricts a FilteredElementCollector to a set of Elements.
    /// </summary>   
    public partial class ElementQuickFilter : ElementFilter
    {
        unsafe internal ElementQuickFilter(global::ElementQuickFilter* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
            : base((global::ElementFilter*)@object, owned)
        {
        }

        unsafe internal ElementQuickFilter(global::ElementQuickFilter* @object) : base((global::ElementFilter*)@object)
        {
        }

        private void ReleaseOnDispose()
        {
            ReleaseUnmanagedResources(true);
        }

        private void ReleaseOnFinalize()
        {
            ReleaseUnmanagedResources(false);
        }

        /// <summary>
        /// This hook is empty here and exists for subclasses. It receives true when reached from
        /// Dispose and false when reached from the finalizer path.
        /// </summary>
        protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
        }

        [HandleProcessCorruptedStateExceptions()]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // The try/finally calls base.Dispose with the same flag even if the release hook
            // throws.
            if (disposing)
                try { ReleaseOnDispose(); } finally { base.Dispose(true); }
            else
                try { ReleaseOnFinalize(); } finally { base.Dispose(false); }
        }
    }
}
