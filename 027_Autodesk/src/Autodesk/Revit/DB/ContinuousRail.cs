/*
 * Wraps a native continuous rail element by casting its pointer to the Element base, with or
 * without an ownership flag; disposal adds nothing of its own beyond an empty hook that runs
 * before base.Dispose.
 */
using Autodesk.Revit;
using Autodesk.Revit.DB;

namespace Autodesk.Revit.DB
{
    namespace Architecture
    {
        using System.Runtime.ExceptionServices;

        /// <summary>
        /// Represents a sequence of contiguous curves forming a railing.
        /// </summary>
        public class ContinuousRail : Element
        {
            internal unsafe ContinuousRail(global::ContinuousRail* @object, bool owned)
                : base(((global::Element*)@object), owned)
            {
            }

            internal unsafe ContinuousRail(global::ContinuousRail* @object)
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
                        // The return sits in try, so the finally still calls base.Dispose(true)
                        // and the code after this if block runs only on the finalizer path.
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
}
