/*
 * Wraps a native FilterNumericEquals evaluator as a FilterNumericRuleEvaluator. The internal
 * constructors adopt an existing native pointer. The public constructor passes the pointer from
 * Module1.elfp with owned set to true. Dispose(bool) runs the release hook before the base
 * evaluator's disposal.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB
{
    public partial class FilterNumericEquals : global::Autodesk.Revit.DB.FilterNumericRuleEvaluator, IDisposable
    {
        /// <summary>
        /// The pointer is upcast to FilterNumericRuleEvaluator*, and the owned flag goes unchanged
        /// to the base constructor.
        /// </summary>
        internal unsafe FilterNumericEquals(global::FilterNumericEquals* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
            : base((global::FilterNumericRuleEvaluator*)@object, owned)
        {
        }

        /// <summary>
        /// With no owned flag, the base one-argument constructor sets how the pointer is held.
        /// </summary>
        internal unsafe FilterNumericEquals(global::FilterNumericEquals* @object)
            : base((global::FilterNumericRuleEvaluator*)@object)
        {
        }

        /// <summary>
        /// Constructs a FilterNumericEquals object.
        /// </summary>
        public unsafe FilterNumericEquals()
            : base((global::FilterNumericRuleEvaluator*)(Module1.elfp()), true)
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
        /// Empty virtual hook. It receives true from the disposing path and false from the other
        /// path.
        /// </summary>
        protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                // The finally block makes base.Dispose(true) run even if the hook throws.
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
                // The non-disposing path keeps the same order and still reaches
                // base.Dispose(false).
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
