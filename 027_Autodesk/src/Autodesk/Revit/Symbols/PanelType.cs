/*
 * Panel type built on FamilySymbol and exposed to COM as a dual interface; its one member forwards
 * document access and id.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Autodesk.Revit;

namespace Autodesk.Revit.Symbols
{
    using FamilySymbol = global::Autodesk.Revit.DB.FamilySymbol;
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("C06F1A9B-7411-4b1e-AF9D-16453E80E35A")]
    public class PanelType : FamilySymbol
    {
        internal unsafe PanelType(ControlledDocAccess* doc, global::ElementId* id) : base(doc, id)
        {
        }
    }
}
