/*
 * Property set element wrapping a native PropertySetElement as a managed Element. global:: is used
 * in the constructors because the native type and this managed class share the name
 * PropertySetElement. Dispose(bool) runs the empty release hook, then base disposal from a
 * finally, on both paths.
 */
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB
{
    public class PropertySetElement : Element
    {
        /// <summary>
        /// The native pointer is cast to the native Element type; owned passes through to the base
        /// unchanged.
        /// </summary>
        internal unsafe PropertySetElement(global::PropertySetElement* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : base((global::Element*)@object, owned)
        {
        }

        internal unsafe PropertySetElement(global::PropertySetElement* @object) : base((global::Element*)@object)
        {
        }

        private void ReleaseOnDispose()
        {
            ReleaseUnmanagedResources(true);
        }

        private void ReleaseOnFinalize()
        {
            ReleaseUnmanagedResources(false);
        }

        /// <summary>
        /// Nothing to release at this level; base disposal below still runs if an override throws.
        /// </summary>
        protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    ReleaseUnmanagedResources(true);
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                try
                {
                    ReleaseUnmanagedResources(false);
                }
                finally
                {
                    base.Dispose(false);
                }
            }
        }
    }
}
