/*
 * Wraps a native calculation location element. Each constructor casts its pointer to the Element
 * pointer type and passes it, with the owned flag when given, to the Element base constructor.
 * SpatialElementCalculationPoint and SpatialElementFromToCalculationPoints derive from it. Each
 * Dispose level runs its own empty release hook before handing the same flag to the level above
 * through a finally block.
 */
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices.ComTypes;

namespace Autodesk.Revit.DB
{
#pragma warning disable 0419, 1587, 1591

    public partial class SpatialElementCalculationLocation : Element
    {
        internal unsafe SpatialElementCalculationLocation(global::SpatialElementCalculationLocation* _handle, bool owned)
          : base((global::Element*) _handle, owned)
        {
        }

        internal unsafe SpatialElementCalculationLocation(global::SpatialElementCalculationLocation* _handle)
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
