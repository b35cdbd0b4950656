/*
 * Wraps a native RbsDuctInsulationType as a managed ElementType. Both constructors cast the
 * pointer to the native ElementType and pass it to the base, the first also passing an ownership
 * flag. Dispose(bool) calls this level's empty release hook, then base disposal in a finally, on
 * both the dispose and finalize paths.
 */
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB.Mechanical
{
    public class DuctInsulationType : ElementType
    {
        /// <summary>
        /// global:: selects the native ElementType in the global namespace, not the managed base
        /// class of the same name.
        /// </summary>
        internal unsafe DuctInsulationType(RbsDuctInsulationType* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : base((global::ElementType*)@object, owned)
        {
        }

        internal unsafe DuctInsulationType(RbsDuctInsulationType* @object) : base((global::ElementType*)@object)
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
        /// No release work at this level; the try/finally below still guarantees base disposal if
        /// an override throws.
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
                    ReleaseUnmanagedResources(true);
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
                    ReleaseUnmanagedResources(false);
                }
                finally
                {
                    base.Dispose(false);
                }
            }
        }
    }
}
