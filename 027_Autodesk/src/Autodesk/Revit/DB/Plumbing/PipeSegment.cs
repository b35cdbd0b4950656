/*
 * Wraps a native PipeSegment as a Segment by casting its pointer to the native RbsSegment base
 * type, with or without an owned flag. Dispose runs the empty virtual ReleaseUnmanagedResources
 * inside try and base.Dispose in finally, so the base disposal still happens when a derived
 * override throws.
 */
namespace Autodesk.Revit.DB.Plumbing
{
    public class PipeSegment : Autodesk.Revit.DB.Segment
    {
        internal unsafe PipeSegment( global::PipeSegment* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned )
          : base((global::RbsSegment*) @object, owned)
        {
        }

        internal unsafe PipeSegment( global::PipeSegment* @object )
          : base((global::RbsSegment*) @object)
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
