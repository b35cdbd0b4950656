/*
 * Model text type symbol exposed to COM as a dual interface; its one member forwards document
 * access and element id to Symbol.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Autodesk.Revit;
using Autodesk.Revit.Enums;


namespace Autodesk.Revit.Symbols
{
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("15BFCDF9-6146-4dbe-9573-AD1089B6C1E2")]
    public class ModelTextType : Autodesk.Revit.Symbols.Symbol
    {
        internal unsafe ModelTextType(ControlledDocAccess* doc, global::ElementId* id) : base(doc, id)
        {
        }
    }
}
