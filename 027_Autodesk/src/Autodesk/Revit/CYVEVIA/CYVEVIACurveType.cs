/*
 * Type symbol that DuctType, FlexDuctType, FlexPipeType and PipeType derive from; its one member
 * is an internal constructor forwarding access and id to Symbol.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Autodesk.Revit;
using Autodesk.Revit.Symbols;

namespace Autodesk.Revit.CYVEVIA
{
    using Symbol = global::Autodesk.Revit.Symbols.Symbol;
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("0B3FB868-8706-4159-9030-9366606CECDB")]
    public class CYVEVIACurveType : Symbol
    {
        internal unsafe CYVEVIACurveType(ControlledDocAccess* doc, global::ElementId* id) : base(doc, id)
        {
        }
    }
}
