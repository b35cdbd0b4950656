/*
 * Revision element wrapping a native ProjectRevision as a managed Element. Its Dispose(bool) goes
 * through ReleaseOnDispose or ReleaseOnFinalize, which forward true or false to
 * ReleaseUnmanagedResources, and then calls base disposal from a finally so Element cleanup runs
 * even if that step throws.
 */
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB
{
    public class Revision : Element
    {
        /// <summary>
        /// ProjectRevision is cast to the native Element type for the base; owned is passed through
        /// unchanged.
        /// </summary>
        internal unsafe Revision(ProjectRevision* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : base((global::Element*)@object, owned)
        {
        }

        internal unsafe Revision(ProjectRevision* @object) : base((global::Element*)@object)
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
        /// Empty, so the route through ReleaseOnDispose or ReleaseOnFinalize releases nothing at
        /// this level.
        /// </summary>
        protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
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
                    base.Dispose(false);
                }
            }
        }
    }
}
