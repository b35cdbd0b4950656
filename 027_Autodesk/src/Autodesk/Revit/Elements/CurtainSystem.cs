/*
 * Curtain system element built on CurtainSystemBase and exposed to COM as a dual interface; its
 * sole member forwards document access and id to the base.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Autodesk.Revit;
using Autodesk.Revit.Events;
using Autodesk.Revit.Symbols;

namespace Autodesk.Revit.Elements
{
    using CurtainSystemBase = global::Autodesk.Revit.DB.CurtainSystemBase;
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("14018A71-D0DB-46e9-BB31-6C732896BCEF")]
    public class CurtainSystem : CurtainSystemBase
    {
        internal unsafe CurtainSystem(ControlledDocAccess* doc, global::ElementId* id) : base(doc, id)
        {
        }
    }
}
