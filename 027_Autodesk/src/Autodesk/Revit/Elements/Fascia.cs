/*
 * Fascia element built on HostedSweep, exposed to COM through a dual class interface with a fixed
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
    [Guid("A4CD9A82-8303-4d63-A00C-2B02C5248200")]
    public partial class Fascia : HostedSweep 
    {
        /// <summary>
        /// Internal, so only this assembly constructs it; arguments pass to HostedSweep.
        /// </summary>
        internal unsafe Fascia(ControlledDocAccess* doc, global::ElementId* id) : base(doc, id)
        {
        }

    }
}
