/*
 * Wraps a native RbsSegment as an Element, passing the base its pointer cast to the native Element
 * type, with an owned flag or the base default. Dispose runs the empty overridable
 * ReleaseUnmanagedResources and then base.Dispose in finally, so base cleanup still runs if an
 * override throws.
 */
namespace Autodesk.Revit.DB
{
    public partial class Segment : Autodesk.Revit.DB.Element
    {
        internal unsafe Segment( RbsSegment* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned )
          : base((global::Element*) @object, owned)
        {
        }

        internal unsafe Segment( RbsSegment* @object )
          : base((global::Element*) @object)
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
