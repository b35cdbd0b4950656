/*
 * Extends the disposal chain of CeilingAndFloor with its own release step, which is empty here and
 * can be overridden.
 */
namespace Autodesk.Revit.DB
{
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;

    public partial class Ceiling : CeilingAndFloor
    {
        // Methods
        protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // The same flag flows to ReleaseUnmanagedResources and then to base.Dispose; the
            // finally block makes sure the base class still disposes if this class's step throws.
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
