/*
 * Managed wrapper for a native component repeater slot, built by casting the native pointer to its
 * Element base; disposal runs this class's empty release hook and then always hands the same
 * disposing flag to base.Dispose.
 */
using Autodesk.Revit;
using Autodesk.Revit.DB;

namespace Autodesk.Revit.DB
{
    using System.Runtime.ExceptionServices;

    /// <summary>
    /// Represents component repeater slot element.
    /// </summary>
    public class ComponentRepeaterSlot : Element
    {
        internal unsafe ComponentRepeaterSlot(global::ComponentRepeaterSlot* @object, bool owned)
            : base(((global::Element*)@object), owned)
        {
        }

        internal unsafe ComponentRepeaterSlot(global::ComponentRepeaterSlot* @object)
            : base(((global::Element*)@object))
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
                    // Returning inside try still runs the finally, so base.Dispose(true) runs
                    // exactly once and the finalizer branch below is skipped.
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
                base.Dispose(false);
            }
        }
    }
}
