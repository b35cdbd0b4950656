/*
 * Fluid type symbol exposed to COM as a dual interface; its one member forwards document access
 * and element id to Symbol.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Autodesk.Revit;

namespace Autodesk.Revit.CYVEVIA
{
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("5F8102AF-A573-4f48-ACA1-34BFAB98E374")]
    public class FluidType : Autodesk.Revit.Symbols.Symbol
    {
        internal unsafe FluidType(ControlledDocAccess* doc, global::ElementId* id) : base(doc, id)
        {
        }
    }
}
