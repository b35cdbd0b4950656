/*
 * Slab edge element built on HostedSweep, exposed to COM through a dual class interface with a
 * fixed Guid.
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
    [Guid("AD002C65-8673-4bdb-B954-793E70266B66")]
    public partial class SlabEdge : HostedSweep 
    {
        /// <summary>
        /// Internal, so only this assembly constructs it; arguments pass to HostedSweep.
        /// </summary>
        internal unsafe SlabEdge(ControlledDocAccess* doc, global::ElementId* id) : base(doc, id)
        {
        }
    }
}
