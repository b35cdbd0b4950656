/*
 * Managed wrapper for a native stairs path element. Its constructors cast the StairsPathElement
 * pointer to the Element pointer type and forward it, plus the owned flag in the two-argument
 * form, to the Element base constructor. The class stores nothing. Disposal calls the empty
 * release hook and then, through finally, base.Dispose with the same flag.
 */
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace Autodesk.Revit.DB.Architecture
{
#pragma warning disable 0419, 1587, 1591

    public class StairsPath : Element
    {
        internal unsafe StairsPath(StairsPathElement* _handle, bool owned)
          : base((global::Element*) _handle, owned)
        {
        }

        internal unsafe StairsPath(StairsPathElement* _handle)
          : base((global::Element*) _handle)
        {
        }

        /// <summary>
        /// No resources of its own; the Element base handles the handle.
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
