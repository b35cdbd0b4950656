/*
 * Wraps a native host object as an Element; Dispose first runs the ReleaseUnmanagedResources hook
 * with the disposing flag, then hands over to Element's teardown.
 */
using System.Linq;
using System.Runtime.ExceptionServices;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// An element that can host other elements.
    /// </summary>
    /// <remarks>
    /// HostObject derives from Element.
    /// </remarks>
    public partial class HostObject : Element
    {
        internal unsafe HostObject(HostObj* @object, bool owned)
          : base((global::Element*)@object, owned)
        {
        }

        internal unsafe HostObject(HostObj* @object)
          : base((global::Element*)@object)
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
        /// Empty here; a subclass may override it to free its own resources before the base
        /// teardown runs.
        /// </summary>
        protected virtual void ReleaseUnmanagedResources(bool disposing)
        {
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    ReleaseOnDispose();
                }
                finally
                {
                    // Placed in finally so Element's disposal still runs even if the release hook
                    // throws.
                    base.Dispose(true);
                }
            }
            else
            {
                try
                {
                    ReleaseOnFinalize();
                }
                finally
                {
                    // The finalizer path keeps the same order, passing false to both the hook and
                    // the base.
                    base.Dispose(false);
                }
            }
        }
    }
}
