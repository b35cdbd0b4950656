using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.CYVEVIA
{
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("C4D169EA-0E37-4977-A4F3-BEEF6D5C6D86")]
    public class DuctType : CYVEVIACurveType
    {
        /// <summary>
        /// Duct type; adds nothing to CYVEVIACurveType beyond its own COM identity.
        /// </summary>
        internal unsafe DuctType(ControlledDocAccess* doc, global::ElementId* id) : base(doc, id)
        {
        }
    }
}
