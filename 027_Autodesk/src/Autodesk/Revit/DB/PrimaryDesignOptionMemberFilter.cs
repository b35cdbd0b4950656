/*
 * Wraps a native PrimaryDesignOptionMemberFilter as an ElementSlowFilter, either adopting an
 * existing native pointer or creating one through Module1.efkt. Disposal runs this class's own
 * release hook first, then always hands the same disposing flag to the base class.
 */
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB
{
    public class PrimaryDesignOptionMemberFilter : ElementSlowFilter
    {
        /// <summary>
        /// The owned flag is forwarded so the base decides whether it must free the native object.
        /// </summary>
        internal unsafe PrimaryDesignOptionMemberFilter(global::PrimaryDesignOptionMemberFilter* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : base((global::ElementSlowFilter*)@object, owned)
        {
        }
        internal unsafe PrimaryDesignOptionMemberFilter(global::PrimaryDesignOptionMemberFilter* @object) : base((global::ElementSlowFilter*)@object)
        {
        }
        /// <summary>
        /// The native filter is created here with the inverted flag, and the base is told it owns
        /// the result.
        /// </summary>
        public unsafe PrimaryDesignOptionMemberFilter([MarshalAs(UnmanagedType.U1)] bool inverted) : base((global::ElementSlowFilter*)Module1.efkt(inverted), true)
        {
        }
        public unsafe PrimaryDesignOptionMemberFilter() : base((global::ElementSlowFilter*)Module1.efkt(), true)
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
        /// Empty here; subclasses can override it to free their own native state before the base
        /// releases.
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
                    // In finally, so the base still releases its pointer if the release hook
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
                    // Same ordering on the finalizer path: the hook runs first, then the base
                    // always gets disposing false.
                    base.Dispose(false);
                }
            }
        }
    }
}
