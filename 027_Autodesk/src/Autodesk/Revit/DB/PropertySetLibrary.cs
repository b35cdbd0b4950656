/*
 * Property set library element that wraps a native PropertySetLibrary as a managed Element.
 * Constructors cast the pointer to the native Element type, with global:: telling the native types
 * apart from managed classes of the same name. Disposal calls the empty release hook and then base
 * disposal inside a finally, on both paths.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// Marked Obsolete, so code that references this class is flagged when built.
    /// </summary>
    [Obsolete("This class is deprecated in Revit 2013.")]
    public class PropertySetLibrary : Element
    {
        internal unsafe PropertySetLibrary(global::PropertySetLibrary* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : base((global::Element*)@object, owned)
        {
        }

        internal unsafe PropertySetLibrary(global::PropertySetLibrary* @object) : base((global::Element*)@object)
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
        /// Frees nothing here; the work falls to Element disposal below unless an override adds
        /// some.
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
