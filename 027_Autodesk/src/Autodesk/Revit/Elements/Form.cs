/*
 * Form element built on GenericForm and exposed to COM; its one member forwards document access
 * and id to the base.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Autodesk.Revit;
using Autodesk.Revit.Events;
using Autodesk.Revit.Geometry;

namespace Autodesk.Revit.Elements
{
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("56FBCB30-8FD0-4f6b-B046-C98EB2546E8E")]
    public class Form : GenericForm
    {
        internal unsafe Form(ControlledDocAccess* doc, global::ElementId* id) : base(doc, id)
        {
        }
    }
}
