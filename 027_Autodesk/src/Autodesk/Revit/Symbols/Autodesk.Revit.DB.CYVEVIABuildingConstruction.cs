/*
 * Symbol subclass with a static Array field that every instance shares. The constructor only
 * forwards the document access pointer and element id and does not touch that field.
 */
namespace Autodesk.Revit.Symbols
{
    using Autodesk.Revit.Collections;
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.AutoDual), Guid("B50D9A83-5E09-4dc5-900A-4F36CAAEDD9E")]
    public class CYVEVIABuildingConstruction : Symbol
    {
        private static Autodesk.Revit.Collections.Array m_cons;

        internal unsafe CYVEVIABuildingConstruction(ControlledDocAccess* doc, global::ElementId* id) : base(doc, id)
        {
        }
    }
}
