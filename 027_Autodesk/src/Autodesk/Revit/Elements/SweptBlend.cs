/*
 * Swept blend element built on GenericForm and exposed to COM; its one member forwards access and
 * id to the base.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Autodesk.Revit;

namespace Autodesk.Revit.Elements
{
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("6134A0BB-0521-41b9-9678-05C3F9CC7B3B")]
    public class SweptBlend : GenericForm
    {
        internal unsafe SweptBlend(ControlledDocAccess* doc, global::ElementId* id) : base(doc, id)
        {
        }
    }
}
