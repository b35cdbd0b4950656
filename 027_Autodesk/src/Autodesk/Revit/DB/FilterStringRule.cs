/*
 * Runs the disposal chain for FilterStringRule. Dispose(bool) calls the overridable
 * ReleaseUnmanagedResources hook with the incoming flag. It then always passes the same flag to
 * FilterValueRule.Dispose, so every level of the rule hierarchy still releases its part.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB
{
    public partial class FilterStringRule : global::Autodesk.Revit.DB.FilterValueRule, IDisposable
    {
        private void ReleaseOnDispose()
        {
            ReleaseUnmanagedResources(true);
        }

        private void ReleaseOnFinalize()
        {
            ReleaseUnmanagedResources(false);
        }

        /// <summary>
        /// Empty here. An override gets true from ReleaseOnDispose and false from
        /// ReleaseOnFinalize.
        /// </summary>
        protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                // The finally block keeps base.Dispose(true) running even when the hook throws.
                try
                {
                    ReleaseOnDispose();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                // The non-disposing path has the same shape, so FilterValueRule always receives
                // false.
                try
                {
                    ReleaseOnFinalize();
                }
                finally
                {
                    base.Dispose(false);
                }
            }
        }
    }
}
