/*
 * Wraps a native PointCloudType as an ElementType. Both internal constructors cast the pointer to
 * the native ElementType and hand it to the base, and one also passes the owned flag. Dispose
 * calls the empty virtual release hook and then, in finally, base.Dispose, so a throwing override
 * cannot skip the base disposal.
 */
namespace Autodesk.Revit.DB
{
    public partial class PointCloudType : Autodesk.Revit.DB.ElementType
    {
        internal unsafe PointCloudType( global::PointCloudType* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned )
          : base((global::ElementType*) @object, owned)
        {
        }

        internal unsafe PointCloudType( global::PointCloudType* @object )
          : base((global::ElementType*) @object)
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
