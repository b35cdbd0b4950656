using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Autodesk.Revit;

namespace Autodesk.Revit.CYVEVIA
{
    using CYVEVIACurve = global::Autodesk.Revit.DB.CYVEVIACurve;
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("B03385E0-CCAF-47fa-907F-93DB7629218E")]
    public class Pipe : CYVEVIACurve
    {
        /// <summary>
        /// Pipe wrapper; behaviour comes from CYVEVIACurve over the given element id.
        /// </summary>
        internal unsafe Pipe(ControlledDocAccess* doc, global::ElementId* id) : base(doc, id)
        {
        }
    }
}
