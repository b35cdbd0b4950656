/*
 * Wraps a native continuous rail type as an ElementType, the type counterpart of ContinuousRail;
 * the constructors cast the pointer to the ElementType base. Disposal runs the empty hook and then
 * base.Dispose with the same flag, whether called explicitly or from a finalizer.
 */
using Autodesk.Revit;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Architecture;

namespace Autodesk.Revit.DB
{
    namespace Architecture
    {
        using System.Runtime.ExceptionServices;

        /// <summary>
        /// Represents the element type of a ContinuousRail.
        /// </summary>
        public class ContinuousRailType : ElementType
        {
            internal unsafe ContinuousRailType(global::ContinuousRailType* @object, bool owned)
                : base(((global::ElementType*)@object), owned)
            {
            }

            internal unsafe ContinuousRailType(global::ContinuousRailType* @object)
                : base(((global::ElementType*)@object))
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
                    // Because this is in finally, a throw from the hook above cannot stop the base
                    // from releasing its part during finalization.
                    base.Dispose(false);
                }
            }
        }

    }
}
