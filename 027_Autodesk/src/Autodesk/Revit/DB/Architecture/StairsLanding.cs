/*
 * Managed wrapper for a native stairs landing element. It casts its StairsLanding pointer to the
 * Element pointer type and passes it, and the owned flag when given, to the Element base
 * constructor. It keeps no fields. On disposal its empty release hook runs first, and base.Dispose
 * is reached with the same flag even if that hook throws.
 */
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace Autodesk.Revit.DB.Architecture
{
#pragma warning disable 0419, 1587, 1591

    public class StairsLanding : Element
    {
        internal unsafe StairsLanding(global::StairsLanding* _handle, bool owned)
          : base((global::Element*) _handle, owned)
        {
        }

        internal unsafe StairsLanding(global::StairsLanding* _handle)
          : base((global::Element*) _handle)
        {
        }

        /// <summary>
        /// Frees nothing at this level, so all release work happens in base.Dispose.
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
