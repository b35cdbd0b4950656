/*
 * Pipe material type symbol exposed to COM as a dual interface; its one member forwards document
 * access and element id to Symbol.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Autodesk.Revit;
using Autodesk.Revit.Symbols;

namespace Autodesk.Revit.CYVEVIA
{
    using Symbol = global::Autodesk.Revit.Symbols.Symbol;
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("76398257-EB09-4dba-8057-830CD9364804")]
    public class PipeMaterialType : Symbol
    {
        internal unsafe PipeMaterialType(ControlledDocAccess* doc, global::ElementId* id) : base(doc, id)
        {
        }
    }
}
