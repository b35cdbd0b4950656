/*
 * Wraps a native FilterStringGreater evaluator as a FilterStringRuleEvaluator. The internal
 * constructors adopt an existing native pointer. The public constructor uses the pointer from
 * Module1.elfg and passes owned as true. Dispose(bool) calls the release hook, then the base
 * evaluator's disposal.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB
{
    public partial class FilterStringGreater : global::Autodesk.Revit.DB.FilterStringRuleEvaluator, IDisposable
    {
        /// <summary>
        /// The pointer is upcast to the base evaluator type, and the owned flag goes unchanged to
        /// the base.
        /// </summary>
        internal unsafe FilterStringGreater(global::FilterStringGreater* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
            : base((global::FilterStringRuleEvaluator*)@object, owned)
        {
        }

        /// <summary>
        /// With no owned flag, the base class's one-argument constructor sets how the pointer is
        /// held.
        /// </summary>
        internal unsafe FilterStringGreater(global::FilterStringGreater* @object)
            : base((global::FilterStringRuleEvaluator*)@object)
        {
        }

        /// <summary>
        /// Constructs a FilterStringGreater object.
        /// </summary>
        public unsafe FilterStringGreater()
            : base((global::FilterStringRuleEvaluator*)(Module1.elfg()), true)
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
        /// Empty virtual hook. Dispose passes it true, and false on the non-disposing path.
        /// </summary>
        protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                // The finally block makes base.Dispose(true) run even when the hook throws.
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
                // The non-disposing branch mirrors this, so base.Dispose(false) is reached
                // whatever the hook does.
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
