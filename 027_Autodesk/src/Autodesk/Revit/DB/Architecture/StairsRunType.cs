/*
 * Managed wrapper for a native stairs run type. Each constructor casts its pointer to the
 * ElementType pointer type and forwards it, with the owned flag when given, to the ElementType
 * base constructor. The class adds no state. Dispose calls the empty release hook and then
 * base.Dispose with the same flag inside finally.
 */
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace Autodesk.Revit.DB.Architecture
{
#pragma warning disable 0419, 1587, 1591

    public class StairsRunType : ElementType
    {
        internal unsafe StairsRunType(global::StairsRunType* _handle, bool owned)
          : base((global::ElementType*) _handle, owned)
        {
        }

        internal unsafe StairsRunType(global::StairsRunType* _handle)
          : base((global::ElementType*) _handle)
        {
        }

        /// <summary>
        /// Frees nothing; because of the finally blocks, a throwing override cannot keep
        /// base.Dispose from running.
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
