/*
 * Wraps a native CoverType as an ElementType. Disposal and finalization both go through the
 * virtual ReleaseUnmanagedResources hook, with true or false, before the base Dispose runs.
 */
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB.Structure
{
    public partial class RebarCoverType : ElementType
    {
        /// <summary>
        /// The CoverType pointer is passed to the base as an ElementType, together with the owned
        /// flag; the other overload omits the flag and leaves it to the base default.
        /// </summary>
        internal unsafe RebarCoverType(CoverType* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : base((global::ElementType*)@object, owned)
        {
        }

        internal unsafe RebarCoverType(CoverType* @object) : base((global::ElementType*)@object)
        {
        }

        private void OnDisposing()
        {
            ReleaseUnmanagedResources(true);
        }

        private void OnFinalizing()
        {
            ReleaseUnmanagedResources(false);
        }

        /// <summary>
        /// Empty here. An override gets true from an explicit Dispose and false on the finalizer
        /// path, and can use that flag to decide what to release.
        /// </summary>
        protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // On an explicit dispose, the hook runs first and the finally calls base.Dispose(true)
            // whether or not it throws.
            if (disposing)
            {
                try
                {
                    OnDisposing();
                    return;
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            // The finalizer path also protects base.Dispose(false) with a finally, so base cleanup
            // runs even when OnFinalizing throws.
            try
            {
                OnFinalizing();
            }
            finally
            {
                base.Dispose(false);
            }
        }
    }
}
