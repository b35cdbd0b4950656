/*
 * Managed wrapper for a native stairs run element. The constructors cast the StairsRun pointer to
 * the Element pointer type and hand it, with the owned flag in the longer form, to the Element
 * base constructor. No fields are kept. On disposal the empty release hook runs before
 * base.Dispose, which finally guarantees with the same flag.
 */
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace Autodesk.Revit.DB.Architecture
{
#pragma warning disable 0419, 1587, 1591

    public class StairsRun : Element
    {
        internal unsafe StairsRun(global::StairsRun* _handle, bool owned)
          : base((global::Element*) _handle, owned)
        {
        }

        internal unsafe StairsRun(global::StairsRun* _handle)
          : base((global::Element*) _handle)
        {
        }

        /// <summary>
        /// Empty at this level; all cleanup of the handle is left to the Element base.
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
