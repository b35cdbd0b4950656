/*
 * Wraps a native FilterInverseRule as a FilterRule. The two internal constructors adopt a native
 * pointer that already exists. The public constructor passes the pointer that Module1.elfb returns
 * for innerRule, with owned set to true. Dispose(bool) runs the release hook first and then the
 * FilterRule disposal, passing the same flag to both.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB
{
    public partial class FilterInverseRule : global::Autodesk.Revit.DB.FilterRule, IDisposable
    {
        /// <summary>
        /// Upcasts the pointer to FilterRule* and passes the owned flag through unchanged.
        /// </summary>
        internal unsafe FilterInverseRule(global::FilterInverseRule* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
            : base((global::FilterRule*)@object, owned)
        {
        }

        /// <summary>
        /// With no owned flag, the base class's one-argument constructor decides how the pointer is
        /// held.
        /// </summary>
        internal unsafe FilterInverseRule(global::FilterInverseRule* @object)
            : base((global::FilterRule*)@object)
        {
        }

        /// <summary>
        /// Constructs a FilterInverseRule object that performs the inverse of the input rule's evaluation. 
        /// </summary>
        /// <param name="innerRule">The rule which this class inverses.</param>
        public unsafe FilterInverseRule(FilterRule innerRule)
            : base((global::FilterRule*)(Module1.elfb(innerRule)), true)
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
        /// Empty hook for subclasses. It receives the disposing flag through ReleaseOnDispose or
        /// ReleaseOnFinalize.
        /// </summary>
        protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                // The finally block keeps base.Dispose(true) running even when the hook throws.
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
                // Same ordering on the non-disposing path: hook first, then base.Dispose(false).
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
