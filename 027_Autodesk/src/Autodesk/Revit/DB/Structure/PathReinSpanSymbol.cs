/*
 * Wraps a native PathReinSpanSymbol as an IndependentTag, casting its pointer to the native
 * IndependentTag type for the base constructor, with or without the owned flag. Dispose calls the
 * empty virtual release hook inside try and base.Dispose in finally, so the base disposal runs
 * even when a derived hook throws.
 */
namespace Autodesk.Revit.DB.Structure
{
    public class PathReinSpanSymbol : Autodesk.Revit.DB.IndependentTag
    {
        internal unsafe PathReinSpanSymbol( global::PathReinSpanSymbol* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned )
          : base((global::IndependentTag*) @object, owned)
        {
        }

        internal unsafe PathReinSpanSymbol( global::PathReinSpanSymbol* @object )
          : base((global::IndependentTag*) @object)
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
