/*
 * Managed wrapper around a native stairs element. Both constructors cast the StairsElement pointer
 * to the common Element pointer type and pass it, with the owned flag when one is given, to the
 * Element base constructor. The class stores nothing itself. Disposal runs the release hook, which
 * frees nothing here, and then reaches base.Dispose with the same flag through a finally block.
 */
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace Autodesk.Revit.DB.Architecture
{
#pragma warning disable 0419, 1587, 1591

    public class Stairs : Element
    {
        internal unsafe Stairs(StairsElement* _handle, bool owned)
          : base((global::Element*) _handle, owned)
        {
        }

        internal unsafe Stairs(StairsElement* _handle)
          : base((global::Element*) _handle)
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
