/*
 * Wraps a native BoundaryConditions object as a Revit element and adds nothing beyond construction
 * and disposal. Each constructor hands its pointer, or its document access and element id,
 * straight to the Element base.
 */
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB
{
    public class BoundaryConditions : Element
    {
        /// <summary>
        /// The owned flag is passed through to Element unchanged, cast from the native
        /// BoundaryConditions pointer to the native Element type.
        /// </summary>
        internal unsafe BoundaryConditions(global::BoundaryConditions* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
            : base((global::Element*)@object, owned)
        {
        }

        internal unsafe BoundaryConditions(global::BoundaryConditions* @object)
            : base((global::Element*)@object)
        {
        }

        internal unsafe BoundaryConditions(global::ControlledDocAccess* doc, global::ElementId* id)
            : base(doc, id)
        {
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool e)
        {
            // Both branches defer entirely to Element.Dispose with the same flag; on the true path
            // the call sits in the finally of an empty try.
            if (e)
            {
                try { }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }
    }
}
