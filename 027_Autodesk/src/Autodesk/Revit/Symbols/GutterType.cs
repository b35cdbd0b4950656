/*
 * Gutter type built on HostedSweepType and exposed to COM; its one member forwards access and id
 * to the base.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Autodesk.Revit;

namespace Autodesk.Revit.Symbols
{
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("DC5650E9-9275-4702-B80A-72BD7AB1A7B7")]
    public class GutterType : HostedSweepType 
    {
        internal unsafe GutterType(ControlledDocAccess* doc, global::ElementId* id) : base(doc, id)
        {
        }
    }
}
