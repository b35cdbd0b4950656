/*
 * Managed wrapper for a native stairs landing type. Each constructor casts the pointer to the
 * ElementType pointer type and hands it, with the owned flag when present, to the ElementType base
 * constructor. No state is kept here. Dispose calls the empty release hook and then, inside
 * finally, base.Dispose with the unchanged flag.
 */
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace Autodesk.Revit.DB.Architecture
{
#pragma warning disable 0419, 1587, 1591

    public class StairsLandingType : ElementType
    {
        internal unsafe StairsLandingType(global::StairsLandingType* _handle, bool owned)
          : base((global::ElementType*) _handle, owned)
        {
        }

        internal unsafe StairsLandingType(global::StairsLandingType* _handle)
          : base((global::ElementType*) _handle)
        {
        }

        /// <summary>
        /// Empty hook; a subclass override that throws still lets base.Dispose run because of the
        /// finally blocks below.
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
