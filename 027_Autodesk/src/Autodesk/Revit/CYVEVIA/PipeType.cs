using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Autodesk.Revit;

namespace Autodesk.Revit.CYVEVIA
{
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("F543CFA5-FF21-41e5-803A-72316D6A341B")]
    public class PipeType : CYVEVIACurveType
    {
        /// <summary>
        /// Pipe type; adds nothing to CYVEVIACurveType beyond its own COM identity.
        /// </summary>
        internal unsafe PipeType(ControlledDocAccess* doc, global::ElementId* id) : base(doc, id)
        {
        }
    }
}
