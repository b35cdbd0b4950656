using Autodesk.Revit.Exceptions;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// Represents a type of roof element containing a set of attributes.
    /// </summary>
    public class RoofType : HostObjAttributes
    {
        /// <summary>
        /// Both branches run base.Dispose in a finally, so the base class always releases its own
        /// state even when the release step here throws.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
                try
                {
                    ReleaseManagedResources();
                }
                finally
                {
                    base.Dispose(disposing);
                }
            else
                try
                {
                    ReleaseUnmanagedResources();
                }
                finally
                {
                    base.Dispose(disposing);
                }
        }

        /// <summary>
        /// This runs on the explicit Dispose path. It passes true so that overrides of
        /// ReleaseUnmanagedResources can tell this path from the finalizer path.
        /// </summary>
        private void ReleaseManagedResources()
        {
            ReleaseUnmanagedResources(true);
        }

        /// <summary>
        /// This runs when disposing is false, the finalizer path, and passes false so overrides
        /// touch only unmanaged state.
        /// </summary>
        private void ReleaseUnmanagedResources()
        {
            ReleaseUnmanagedResources(false);
        }

        /// <summary>
        /// Constructs an instance of RoofType
        /// </summary>
        /// <param name="object">A pointer to the CRoofType from Revit</param>
        /// <param name="owned">A flag indicating that RoofType should destroy the underlying C++ object when it is destructed.</param>
        internal unsafe RoofType(RoofAttributesBase* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
            : base((HostObjAttr*)@object, owned)
        {
        }

        /// <summary>
        /// Constructs an instance of RoofType
        /// </summary>
        /// <param name="object">A pointer to the CRoofType from Revit</param>
        internal unsafe RoofType(RoofAttributesBase* @object)
            : base((HostObjAttr*)@object)
        {
        }

        /// <summary>
        ///     Releases the unmanaged resources used by the RoofType and optionally releases the managed resources.
        /// </summary>
        /// <param name="disposing">True to release both managed and unmanaged resources</param>
        /// <remarks>Unmanaged resources can be released by invoking the public method RoofType.Dispose or the finalizer.</remarks>
        protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
        }
    }
}
