/*
 * Runs the disposal chain for FilterDoubleRule. Dispose(bool) calls the overridable
 * ReleaseUnmanagedResources hook with the same flag. It then always hands control to
 * FilterNumericValueRule.Dispose, so each level of the rule hierarchy still releases its own part.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB
{
    public partial class FilterDoubleRule : global::Autodesk.Revit.DB.FilterNumericValueRule, IDisposable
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
        /// Empty here. An override gets true through ReleaseOnDispose and false through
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
                // The finally block makes base.Dispose(true) run even if the hook throws.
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
                // The non-disposing path uses the same try/finally, so the base still receives
                // false after a failing hook.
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
