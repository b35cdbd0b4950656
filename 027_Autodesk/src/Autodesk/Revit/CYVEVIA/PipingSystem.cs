using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Autodesk.Revit;
using Autodesk.Revit.Events;
using Autodesk.Revit.Enums;
using Autodesk.Revit.Geometry;

namespace Autodesk.Revit.CYVEVIA
{
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("E7F0EBB0-4768-4f19-8163-107D30D3F1BF")]
    public class PipingSystem : CYVEVIASystem
    {
        /// <summary>
        /// Piping system wrapper; behaviour comes from CYVEVIASystem over the given element.
        /// </summary>
        internal unsafe PipingSystem(ControlledDocAccess* doc, global::ElementId* id) : base(doc, id)
        {
        }
    }
}
