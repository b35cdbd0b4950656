/*
 * Pipe schedule type symbol exposed to COM through a dual class interface with a fixed Guid.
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
    [Guid("3FE1999F-0036-417a-B59D-5A69643E6591")]
    public partial class PipeScheduleType : Symbol
    {
        /// <summary>
        /// Internal, so only this assembly can construct it; access and id go to Symbol unchanged.
        /// </summary>
        internal unsafe PipeScheduleType(ControlledDocAccess* doc, global::ElementId* id) : base(doc, id)
        {
        }
    }
}
