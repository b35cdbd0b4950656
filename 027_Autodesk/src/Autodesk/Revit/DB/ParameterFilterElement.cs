/*
 * Adapts a native ParameterFilterElement pointer to the FilterElement base, which receives it cast
 * to the base native type along with the owned flag when one is given. The one-argument
 * constructor leaves ownership to the base default. Dispose calls the empty release hook, then
 * base.Dispose in finally, so the base disposal runs even if an override throws.
 */
namespace Autodesk.Revit.DB
{
    public partial class ParameterFilterElement : Autodesk.Revit.DB.FilterElement
    {
        internal unsafe ParameterFilterElement( global::ParameterFilterElement* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned )
          : base((global::FilterElement*) @object, owned)
        {
        }

        internal unsafe ParameterFilterElement( global::ParameterFilterElement* @object )
          : base((global::FilterElement*) @object)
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
