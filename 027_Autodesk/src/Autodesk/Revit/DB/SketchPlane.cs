/*
 * Wraps a native sketch plane as an Element, built from a document and element id or from a native
 * pointer; Dispose calls the ReleaseUnmanagedResources hook before Element's own teardown.
 */
using System.Linq;
using System.Runtime.ExceptionServices;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// A sketch plane is a 2D surface on which model lines are drawn.
    /// </summary>
    /// <remarks>
    /// SketchPlane derives from Element.
    /// </remarks>
    public partial class SketchPlane : Element
    {
        /// <summary>
        /// Passes the document access and element id to Element instead of a native pointer.
        /// </summary>
        internal unsafe SketchPlane(global::ControlledDocAccess* doc, global::ElementId* id)
          : base(doc, id)
        {
        }

        internal unsafe SketchPlane(global::SketchPlane* @object, bool owned)
          : base((global::Element*)@object, owned)
        {
        }

        internal unsafe SketchPlane(global::SketchPlane* @object)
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
        /// No-op here; an override runs first on both disposal paths, getting true from Dispose and
        /// false from the finalizer path.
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
                    // In finally so the base teardown runs even when the release hook throws.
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
                    base.Dispose(false);
                }
            }
        }
    }
}
