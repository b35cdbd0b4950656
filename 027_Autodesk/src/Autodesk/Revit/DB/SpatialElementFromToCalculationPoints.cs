/*
 * Subclass of SpatialElementCalculationLocation with no fields of its own. Disposal runs the empty
 * release hook and then, in finally, the SpatialElementCalculationLocation Dispose with the same
 * flag, which continues up to Element.
 */
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices.ComTypes;

namespace Autodesk.Revit.DB
{
#pragma warning disable 0419, 1587, 1591

    public partial class SpatialElementFromToCalculationPoints : SpatialElementCalculationLocation
    {
        /// <summary>
        /// Frees nothing; the finally blocks below keep the base chain running even if an override
        /// fails.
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
