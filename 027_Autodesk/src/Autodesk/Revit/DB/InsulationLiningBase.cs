using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// Shared base for the insulation and lining wrappers; the native pointer is stored as an CYVEVIA
    /// curve.
    /// </summary>
    public partial class InsulationLiningBase : CYVEVIACurve
    {
        internal unsafe InsulationLiningBase(RbsInsulationLiningBase* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : base((RbsCurve*)@object, owned)
        {
        }

        internal unsafe InsulationLiningBase(RbsInsulationLiningBase* @object) : base((RbsCurve*)@object)
        {
        }

        private void ReleaseOnDispose()
        {
            ReleaseUnmanagedResources(true);
        }

        private void ReleaseOnFinalize()
        {
            ReleaseUnmanagedResources(false);
        }

        protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // The base runs in finally on both paths so CYVEVIACurve cleanup is never skipped.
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
