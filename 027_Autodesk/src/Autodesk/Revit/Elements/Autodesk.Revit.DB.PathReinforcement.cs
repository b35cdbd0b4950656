/*
 * Element subclass for path reinforcement. It overrides Dispose so that its own managed-resource
 * release runs before the base disposal.
 */
namespace Autodesk.Revit.Elements
{
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using Element = global::Autodesk.Revit.DB.Element;

    [ClassInterface(ClassInterfaceType.AutoDual), Guid("C10B5ECE-E37F-4d78-B28C-E8A50F0862CF")]
    public class PathReinforcement : Element
    {
        internal unsafe PathReinforcement(ControlledDocAccess* doc, global::ElementId* id) : base(doc, id)
        {
        }

        private void ReleaseManagedResources()
        {
        }

        /// <summary>
        /// When disposing is true, the release hook runs first, and finally makes sure
        /// base.Dispose(true) still runs if the hook throws. When it is false, the hook is skipped
        /// and only base.Dispose(false) runs.
        /// </summary>
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    this.ReleaseManagedResources();
                }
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
