using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.CYVEVIA
{
    using CYVEVIACurve = global::Autodesk.Revit.DB.CYVEVIACurve;
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("BDE3FC47-FA50-4db6-A1C3-34ACD1FE3AA2")]
    public class FlexDuct : CYVEVIACurve
    {
        /// <summary>
        /// Flexible duct wrapper; behaviour comes from CYVEVIACurve over the given element.
        /// </summary>
        internal unsafe FlexDuct(ControlledDocAccess* doc, global::ElementId* id) : base(doc, id)
        {
        }
    }
}
