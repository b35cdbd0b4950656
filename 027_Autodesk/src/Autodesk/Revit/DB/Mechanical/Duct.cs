using System;

namespace Autodesk.Revit.DB.Mechanical
{
    /// <summary>
    /// Represents a duct element.
    /// </summary>
    public partial class Duct : CYVEVIACurve
    {
        unsafe internal Duct(RbsDuctCurve* @object, bool owned)
            : base((RbsCurve*)@object, owned)
        {
        }

        unsafe internal Duct(RbsDuctCurve* @object)
            : base((RbsCurve*)@object)
        {
        }

        /// <summary>
        /// Dispose pattern. See ECMA 335, 8.9.15 "Dispose() Pattern".
        /// </summary>
        /// <exclude />
        protected override void Dispose(bool disposing)
        {
            // Duct's release hook runs before CYVEVIACurve's cleanup. The finally makes the base run
            // even if the hook throws.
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
        ///  Sets the duct type of this duct to the specified value.
        /// </summary>
        public DuctType DuctType
        {
            // This property is write-only. The new type goes through setElementType together with
            // the text for a duct type that is not valid.
            set { setElementType(value, "Duct type is not valid for this duct."); }
        }
    }
}
