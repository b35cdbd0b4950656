/*
 * Adapts a native PointCloudInstance to the Instance base, which receives the pointer cast to the
 * native Instance type and, in the two-argument constructor, the owned flag. Disposal first calls
 * the empty overridable hook, then base.Dispose in a finally block, keeping base cleanup even if
 * that hook throws.
 */
namespace Autodesk.Revit.DB
{
    public partial class PointCloudInstance : Autodesk.Revit.DB.Instance
    {
        internal unsafe PointCloudInstance( global::PointCloudInstance* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned )
          : base((global::Instance*) @object, owned)
        {
        }

        internal unsafe PointCloudInstance( global::PointCloudInstance* @object )
          : base((global::Instance*) @object)
        {
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose( [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing )
        {
            try {
                ReleaseUnmanagedResources(disposing);
            }
            finally {
                base.Dispose(disposing);
            }
        }

        protected virtual void ReleaseUnmanagedResources( [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing )
        {
        }
    }
}
