using System;

namespace Autodesk.Revit.DB.Plumbing
{
    /// <summary>
    /// Represents a pipe element.
    /// </summary>
    public partial class Pipe : CYVEVIACurve
    {
        unsafe internal Pipe(RbsPipeCurve* @object, bool owned)
            : base((RbsCurve*)@object, owned)
        {
        }

        unsafe internal Pipe(RbsPipeCurve* @object)
            : base((RbsCurve*)@object)
        {
        }

        /// <summary>
        /// Dispose pattern. See ECMA 335, 8.9.15 "Dispose() Pattern".
        /// </summary>
        /// <exclude />
        protected override void Dispose(bool disposing)
        {
            // Pipe's release hook comes before CYVEVIACurve cleanup. The finally makes sure the base
            // still runs if it throws.
            if (disposing)
                try { ReleaseUnmanagedResources(true); }
                finally { base.Dispose(true); }
            else
                try { ReleaseUnmanagedResources(false); }
                finally { base.Dispose(false); }
        }

        /// <summary>Destroys all code-accessible resources associated with this instance.  This method cannot be
        /// used by client code to release native memory.  Instead, API developers must explicitly declare and
        /// implement IDisposable.Dispose to release native memory when client code has finished using any
        /// instance of this class.
        /// See ECMA 335, 8.9.15 "Dispose() Pattern"</summary>
        protected virtual void ReleaseUnmanagedResources(bool disposing)
        { }

        /// <summary>
        ///  Sets the pipe type of this pipe to the specified value.
        /// </summary>
        public PipeType PipeType
        {
            // This property is write-only. The change goes through setElementType along with the
            // text for a pipe type that is not valid.
            set { setElementType(value, "Pipe type is not valid for this pipe."); }
        }
    }
}
