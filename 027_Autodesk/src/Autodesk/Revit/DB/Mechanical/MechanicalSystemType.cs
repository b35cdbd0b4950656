/*
 * Mechanical system type wrapper over CYVEVIASystemType. Dispose(bool) passes its flag to the
 * release hook and then, from a finally, to base.Dispose, so a throwing hook cannot stop the base
 * cleanup on either the dispose or the finalize path.
 */
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB.Mechanical
{
    /// <summary>
    /// Adds no native state; disposal passes through to CYVEVIASystemType.
    /// </summary>
    public partial class MechanicalSystemType : CYVEVIASystemType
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
        /// Left empty; an override of this hook would run ahead of CYVEVIASystemType disposal, with
        /// the same disposing flag the caller gave.
        /// </summary>
        protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    ReleaseUnmanagedResources(true);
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
                    ReleaseUnmanagedResources(false);
                }
                finally
                {
                    base.Dispose(false);
                }
            }
        }
    }
}
