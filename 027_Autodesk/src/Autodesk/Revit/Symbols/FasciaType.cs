/*
 * Fascia type built on HostedSweepType and exposed to COM; its one member forwards access and id
 * to the base.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Autodesk.Revit;

namespace Autodesk.Revit.Symbols
{
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("F57677B3-E404-47db-A65C-ED1B41BAFAE5")]
    public class FasciaType : HostedSweepType 
    {
        internal unsafe FasciaType(ControlledDocAccess* doc, global::ElementId* id) : base(doc, id)
        {
        }
    }

}
