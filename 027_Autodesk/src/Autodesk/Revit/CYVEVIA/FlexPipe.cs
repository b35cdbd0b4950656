using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Autodesk.Revit;

namespace Autodesk.Revit.CYVEVIA
{
    using CYVEVIACurve = global::Autodesk.Revit.DB.CYVEVIACurve;
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("69C83F9E-E952-4215-BC95-0F98BDDC4F38")]
    public class FlexPipe : CYVEVIACurve
    {
        /// <summary>
        /// Flexible pipe wrapper; behaviour comes from CYVEVIACurve over the given element.
        /// </summary>
        internal unsafe FlexPipe(ControlledDocAccess* doc, global::ElementId* id) : base(doc, id)
        {
        }
    }
}
