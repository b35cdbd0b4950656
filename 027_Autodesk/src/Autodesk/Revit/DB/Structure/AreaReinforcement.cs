/*
 * Wraps a native area reinforcement as an Element and adds a disposal hook: Dispose calls
 * ReleaseUnmanagedResources with the disposing flag, then Element's teardown.
 */
using System.Linq;
using System.Runtime.ExceptionServices;
using Autodesk.Revit.Utility;

namespace Autodesk.Revit.DB.Structure
{
    /// <summary>
    /// An object to define area reinforcements of a sketching area on a host.
    /// </summary>
    /// <remarks>
    /// AreaReinforcement derives from Element.
    /// </remarks>
    public class AreaReinforcement : Element
    {
        /// <summary>
        /// The owned flag is forwarded unchanged to Element together with the pointer cast to the
        /// native element type.
        /// </summary>
        internal unsafe AreaReinforcement(global::AreaReinforcement* @object, bool owned)
          : base((global::Element*)@object, owned)
        {
        }

        internal unsafe AreaReinforcement(global::AreaReinforcement* @object)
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
        /// Empty by default; an override is where a subclass frees its own resources, and it runs
        /// before the base teardown.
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
                    // Also in finally, so a throwing hook on the finalizer path still reaches
                    // Element's teardown.
                    base.Dispose(false);
                }
            }
        }
    }
}
