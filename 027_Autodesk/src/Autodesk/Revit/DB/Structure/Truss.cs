using System;

namespace Autodesk.Revit.DB.Structure
{
    using TrussType = global::Autodesk.Revit.Symbols.TrussType;
    /// <summary>
    /// Represents a truss element.
    /// </summary>
    public partial class Truss : Element
    {
        unsafe internal Truss(global::ControlledDocAccess* doc, global::ElementId* id)
            : base(doc, id)
        {
        }

        unsafe internal Truss(TrussElement* @object, bool owned)
            : base((global::Element*)@object, owned)
        {
        }

        unsafe internal Truss(TrussElement* @object)
            : base((global::Element*)@object)
        {
        }

        /// <summary>
        /// Dispose pattern. See ECMA 335, 8.9.15 "Dispose() Pattern".
        /// </summary>
        /// <exclude />
        protected override void Dispose(bool disposing)
        {
            // Truss's release hook runs before Element cleanup. base.Dispose sits in a finally, so
            // it still runs when an override of the hook throws.
            if (disposing)
                try { ReleaseUnmanagedResources(true); }
                finally { base.Dispose(true); }
            else
                try { ReleaseUnmanagedResources(false); }
                finally { base.Dispose(false); }
        }

        /// <summary>
        /// Destroys all code-accessible resources associated with this instance.This method cannot be used by client code to release native memory.Instead, API developers must explicitly declare and implement IDisposable.Dispose to release native memory when client code has finished using any instance of this class. See ECMA 335, 8.9.15 "Dispose() Pattern"
        /// </summary>
        protected virtual void ReleaseUnmanagedResources(bool disposing)
        { }

        /// <summary>
        /// Sets the truss type of this truss to the specified value.
        /// </summary>
        public TrussType TrussType
        {
            // This property is write-only. The type is applied through setElementType along with
            // the text for a truss type that is not compatible.
            set { setElementType(value, "Truss type is not compatible with this truss."); }
        }
    }
}
