/*
 * Adapts a native PathReinforcementType pointer to the ElementType base by casting it to the
 * native ElementType, passing the owned flag when the caller gives one. Dispose runs the empty
 * ReleaseUnmanagedResources hook first and base.Dispose in finally, so an exception from an
 * overriding hook cannot stop base cleanup.
 */
namespace Autodesk.Revit.DB.Structure
{
    public class PathReinforcementType : Autodesk.Revit.DB.ElementType
    {
        internal unsafe PathReinforcementType( global::PathReinforcementType* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned )
          : base((global::ElementType*) @object, owned)
        {
        }

        internal unsafe PathReinforcementType( global::PathReinforcementType* @object )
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
