using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Autodesk.Revit;

namespace Autodesk.Revit.CYVEVIA
{
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("71083211-A4E8-4641-B512-BAE7E24774F8")]
    public class FlexDuctType : CYVEVIACurveType
    {
        /// <summary>
        /// Flexible duct type; adds nothing to CYVEVIACurveType beyond its own COM identity.
        /// </summary>
        internal unsafe FlexDuctType(ControlledDocAccess* doc, global::ElementId* id) : base(doc, id)
        {
        }
    }
}
