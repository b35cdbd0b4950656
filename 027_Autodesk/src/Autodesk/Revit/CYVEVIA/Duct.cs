using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.CYVEVIA
{
    using CYVEVIACurve = global::Autodesk.Revit.DB.CYVEVIACurve;
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("A42B9F8D-679E-488c-9375-3A2C64B89AB5")]
    public class Duct : CYVEVIACurve
    {
        /// <summary>
        /// Duct wrapper; behaviour comes from CYVEVIACurve over the given element id.
        /// </summary>
        internal unsafe Duct(ControlledDocAccess* doc, global::ElementId* id) : base(doc, id)
        {
        }
    }
}
