/*
 * Wraps a native conduit type under CYVEVIACurveType, passing the native pointer to the base
 * constructors as AbsCurveType. Dispose only orders the empty release hook ahead of base.Dispose,
 * calling the base on both paths.
 */
using Autodesk.Revit;
using Autodesk.Revit.DB;

namespace Autodesk.Revit.DB
{
    namespace Electrical
    {
        using System.Runtime.ExceptionServices;

        /// <summary>
        /// Represents CYVEVIA Conduit element type.
        /// </summary>
        public class ConduitType : CYVEVIACurveType
        {
            /// <summary>
            /// The native pointer is cast to AbsCurveType, the native base that CYVEVIACurveType wraps.
            /// </summary>
            internal unsafe ConduitType(global::ConduitType* @object, bool owned)
                : base(((AbsCurveType*)@object), owned)
            {
            }

            /// <summary>
            /// Same cast as the owned-flag constructor, but leaves ownership to the base
            /// constructor's one-argument form.
            /// </summary>
            internal unsafe ConduitType(global::ConduitType* @object)
                : base(((AbsCurveType*)@object))
            {
            }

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
                        ReleaseUnmanagedResources(disposing: true);
                        return;
                    }
                    finally
                    {
                        base.Dispose(true);
                    }
                }
                try
                {
                    ReleaseUnmanagedResources(disposing: false);
                }
                finally
                {
                    // In finally, so the base still runs its cleanup from the finalizer if the
                    // hook throws.
                    base.Dispose(false);
                }
            }
        }

    }
}
