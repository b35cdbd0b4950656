/*
 * Duct settings element wrapping a native RbsDuctSettingsElem as a managed Element. Constructors
 * cast the pointer to the native Element type and pass it, with or without an ownership flag, to
 * the base. Dispose(bool) runs this level's release hook and then base disposal in a finally, so
 * Element cleanup is reached even when the hook throws.
 */
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB.Mechanical
{
    public class DuctSettings : Element
    {
        /// <summary>
        /// global:: picks the native Element in the global namespace rather than the managed
        /// Element base class.
        /// </summary>
        internal unsafe DuctSettings(RbsDuctSettingsElem* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : base((global::Element*)@object, owned)
        {
        }

        internal unsafe DuctSettings(RbsDuctSettingsElem* @object) : base((global::Element*)@object)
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
        /// Empty, so disposal here adds no native release before Element cleanup.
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
