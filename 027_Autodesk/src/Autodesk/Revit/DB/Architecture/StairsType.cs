/*
 * Managed wrapper for a native stairs type. The constructors cast the StairsType pointer to the
 * ElementType pointer type and give it, plus the owned flag in the two-argument form, to the
 * ElementType base constructor. Nothing is stored here. Disposal runs the empty release hook first
 * and then base.Dispose with the same flag via finally.
 */
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace Autodesk.Revit.DB.Architecture
{
#pragma warning disable 0419, 1587, 1591

    public class StairsType : ElementType
    {
        internal unsafe StairsType(global::StairsType* _handle, bool owned)
          : base((global::ElementType*) _handle, owned)
        {
        }

        internal unsafe StairsType(global::StairsType* _handle)
          : base((global::ElementType*) _handle)
        {
        }

        /// <summary>
        /// No native resources at this level, so the base class does all releasing.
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
