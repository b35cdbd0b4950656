/*
 * Gutter element built on HostedSweep, exposed to COM through a dual class interface with a fixed
 * Guid.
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
    [Guid("5EE23152-06FA-493a-8C35-89E979950D12")]
    public partial class Gutter : HostedSweep 
    {
        /// <summary>
        /// Internal, so only this assembly constructs it; arguments pass to HostedSweep.
        /// </summary>
        internal unsafe Gutter(ControlledDocAccess* doc, global::ElementId* id) : base(doc, id)
        {
        }

    }
}
