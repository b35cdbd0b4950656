/*
 * Subclass of SpatialElementCalculationLocation that adds no state. Its Dispose runs its empty
 * release hook and then, through finally, passes the same flag to the
 * SpatialElementCalculationLocation Dispose, which in turn reaches Element.
 */
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices.ComTypes;

namespace Autodesk.Revit.DB
{
#pragma warning disable 0419, 1587, 1591

    public partial class SpatialElementCalculationPoint : SpatialElementCalculationLocation
    {
        /// <summary>
        /// Nothing to free here; a throwing override still would not stop the base Dispose.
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
