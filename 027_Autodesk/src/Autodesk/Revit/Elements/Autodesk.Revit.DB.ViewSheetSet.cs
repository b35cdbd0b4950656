/*
 * Element wrapper for a view sheet set that is built from document access alone, with no element
 * id. It holds a view set and an in-session flag.
 */
namespace Autodesk.Revit.Elements
{
    using Autodesk.Revit;
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using Element = global::Autodesk.Revit.DB.Element;
    using ViewSet = global::Autodesk.Revit.DB.ViewSet;

    [ClassInterface(ClassInterfaceType.AutoDual), Guid("FF113E87-C122-4d3b-81D0-848B459C030B")]
    public class ViewSheetSet : Element
    {
        private ViewSet m_views;
        /// <summary>
        /// Unlike the flag in PrintSetting, this one starts true, so IsInSession returns true
        /// unless the field is changed later.
        /// </summary>
        private bool m_bisInSession = true;

        internal unsafe ViewSheetSet(ControlledDocAccess* doc) : base(doc)
        {
        }

        [return: MarshalAs(UnmanagedType.U1)]
        internal bool IsInSession()
        {
            return this.m_bisInSession;
        }
    }
}
