/*
 * Managed wrapper for a native top rail. Both constructors cast the TopRail pointer to the
 * ContinuousRail pointer type and pass it to the ContinuousRail base constructor, with the owned
 * flag when supplied. The class keeps no state. Dispose runs the empty release hook and then
 * base.Dispose with the same flag inside a finally block.
 */
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace Autodesk.Revit.DB.Architecture
{
#pragma warning disable 0419, 1587, 1591

    public class TopRail : ContinuousRail
    {
        internal unsafe TopRail(global::TopRail* _handle, bool owned)
          : base((global::ContinuousRail*) _handle, owned)
        {
        }

        internal unsafe TopRail(global::TopRail* _handle)
          : base((global::ContinuousRail*) _handle)
        {
        }

        /// <summary>
        /// Empty hook; release of the handle happens further up in ContinuousRail and its bases.
        /// </summary>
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
                    this.ReleaseUnmanagedResources(true);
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
                    this.ReleaseUnmanagedResources(false);
                }
                finally
                {
                    base.Dispose(false);
                }
            }
        }
    }
}
