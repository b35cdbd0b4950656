/*
 * Wraps a native PhaseFilterElem pointer as an Element, passing it to the base cast to the native
 * Element type, with or without an owned flag. Dispose runs the empty virtual
 * ReleaseUnmanagedResources first and base.Dispose in finally, so base cleanup happens even if an
 * override throws.
 */
namespace Autodesk.Revit.DB
{
    public class PhaseFilter : Autodesk.Revit.DB.Element
    {
        internal unsafe PhaseFilter( PhaseFilterElem* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned )
          : base((global::Element*) @object, owned)
        {
        }

        internal unsafe PhaseFilter( PhaseFilterElem* @object )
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
