using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Autodesk.Revit;

namespace Autodesk.Revit.CYVEVIA
{
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("428DCB5B-41FB-4922-A311-FF83E539D6DB")]
    public class FlexPipeType : CYVEVIACurveType
    {
        /// <summary>
        /// Flexible pipe type; adds nothing to CYVEVIACurveType beyond its own COM identity.
        /// </summary>
        internal unsafe FlexPipeType(ControlledDocAccess* doc, global::ElementId* id) : base(doc, id)
        {
        }
    }
}
