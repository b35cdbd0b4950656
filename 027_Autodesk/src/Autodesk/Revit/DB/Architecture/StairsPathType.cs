/*
 * Managed wrapper for a native stairs path type. Both constructors cast the pointer to the
 * ElementType pointer type and pass it on to the ElementType base constructor, with the owned flag
 * when supplied. The class holds no fields. Dispose runs the empty release hook and then reaches
 * base.Dispose with the same flag through a finally block.
 */
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace Autodesk.Revit.DB.Architecture
{
#pragma warning disable 0419, 1587, 1591

    public class StairsPathType : ElementType
    {
        internal unsafe StairsPathType(global::StairsPathType* _handle, bool owned)
          : base((global::ElementType*) _handle, owned)
        {
        }

        internal unsafe StairsPathType(global::StairsPathType* _handle)
          : base((global::ElementType*) _handle)
        {
        }

        /// <summary>
        /// Nothing is released here. The finally blocks make sure base.Dispose runs even when an
        /// override of this hook fails.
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
