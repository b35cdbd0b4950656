/*
 * Wraps a native FabricReinSpanSymbolControl as a Revit Element and adds a disposal hook. The
 * constructors cast the pointer to the native Element type for the base; Dispose calls the virtual
 * ReleaseUnmanagedResources with its flag and then Element.Dispose with the same flag.
 */
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB.Structure
{
    public class FabricReinSpanSymbolControl : Element
    {
        internal unsafe FabricReinSpanSymbolControl(global::FabricReinSpanSymbolControl* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
            : base((global::Element*)@object, owned)
        {
        }

        internal unsafe FabricReinSpanSymbolControl(global::FabricReinSpanSymbolControl* @object)
            : base((global::Element*)@object)
        {
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool e)
        {
            if (e)
            {
                try
                {
                    this.ReleaseUnmanagedResources(true);
                }
                finally
                {
                    // Placed in finally so Element.Dispose still runs when an override of the hook
                    // throws.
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

        /// <summary>
        /// Does nothing here; an override receives true on the disposing path and false on the
        /// other path.
        /// </summary>
        protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
        }
    }
}
