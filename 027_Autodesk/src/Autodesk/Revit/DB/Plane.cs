using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// A plane represented as point and two vectors.
    /// </summary>
    public partial class Plane : APIObject
    {
        // pointer to unmanaged object
        private unsafe global::Plane* m_pPlane;
        /// <summary>
        /// These cached vectors are managed objects and are not freed by the unmanaged release
        /// below.
        /// </summary>
        private XYZ m_origin;
        private XYZ m_xVec;
        private XYZ m_yVec;

        /// <summary>
        /// Releases unmanaged resources on explicit disposal.
        /// </summary>
        private void this_Dispose()
        {
            // Passing true tells the release that it runs during explicit disposal, so managed
            // members may still be touched.
            ReleaseUnmanagedResources(true);
        }

        /// <summary>
        /// Releases unmanaged resources on finalization.
        /// </summary>
        private void virtual_Dispose()
        {
            // Passing false is for the finalizer, where other managed objects may already be gone.
            ReleaseUnmanagedResources(false);
        }

        /// <summary>
        /// Dispose function that explicitly and implicitly releases unmanaged resources 
        /// - all internal C++ objects.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    this.this_Dispose();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                // On finalization the native plane is released here, before the base runs, and the
                // finally block makes sure the base still runs.
                try
                {
                    this.virtual_Dispose();
                }
                finally
                {
                    base.Dispose(false);
                }
            }
        }
    }
}
