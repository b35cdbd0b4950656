/*
 * Slab edge type built on HostedSweepType and exposed to COM; its one member forwards access and
 * id to the base.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Autodesk.Revit;

namespace Autodesk.Revit.Symbols
{
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("3470A8B8-0E11-4517-BC98-849B09CED8DF")]
    public class SlabEdgeType : HostedSweepType
    {
        internal unsafe SlabEdgeType(ControlledDocAccess* doc, global::ElementId* id) : base(doc, id)
        {
        }
    }
}
