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
    [Guid("DE6AECDC-CC84-4fbc-816D-59ACB6D7B467")]
    public class MechanicalSystem : CYVEVIASystem
    {
        /// <summary>
        /// Mechanical system wrapper; behaviour comes from CYVEVIASystem over the given element.
        /// </summary>
        internal unsafe MechanicalSystem(ControlledDocAccess* doc, global::ElementId* id) : base(doc, id)
        {
        }
    }
}
