/*
 * Wraps a native CompoundCeilingType as a HostObjAttributes, passing the pointer up as
 * HostObjAttr* and adding an empty, overridable release step ahead of the base disposal.
 */
namespace Autodesk.Revit.DB
{
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;

    public class CeilingType : HostObjAttributes
    {
        // Methods
        internal unsafe CeilingType(CompoundCeilingType* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : base((HostObjAttr*) @object, owned)
        {
        }

        /// <summary>
        /// Unlike the constructor above, this one passes no ownership flag, so the base overload
        /// decides how the pointer is held.
        /// </summary>
        internal unsafe CeilingType(CompoundCeilingType* @object) : base((HostObjAttr*) @object)
        {
        }

        protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // The derived release runs first and base.Dispose runs in a finally block, so for a
            // CeilingType disposed with true the order is CeilingType's step, then
            // HostObjAttributes.Dispose(true), even if the first step throws.
            if (disposing)
            {
                try
                {
                    this.ReleaseUnmanagedResources(true);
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
                    this.ReleaseUnmanagedResources(false);
                }
                finally
                {
                    base.Dispose(false);
                }
            }
        }
    }
}
