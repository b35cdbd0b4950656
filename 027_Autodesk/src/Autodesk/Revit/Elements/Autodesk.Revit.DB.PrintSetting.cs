/*
 * Element wrapper for a print setting that is built from document access alone, with no element
 * id. It holds print parameters and an in-session flag.
 */
namespace Autodesk.Revit.Elements
{
    using Autodesk.Revit;
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using Element = global::Autodesk.Revit.DB.Element;

    [ClassInterface(ClassInterfaceType.AutoDual), Guid("5D6B1B6B-73E6-4592-93D2-E98FBAFC6FD4")]
    public class PrintSetting : Element
    {
        private PrintParameters m_pPrintParams;
        private bool m_bisInSession;

        internal unsafe PrintSetting(ControlledDocAccess* doc) : base(doc)
        {
        }

        /// <summary>
        /// m_bisInSession starts false, because neither an initializer nor the constructor sets it.
        /// U1 marshals the bool as a single byte.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        internal bool IsInSession()
        {
            return this.m_bisInSession;
        }
    }
}
