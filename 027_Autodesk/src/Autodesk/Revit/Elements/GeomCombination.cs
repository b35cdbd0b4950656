/*
 * Geometry combination built on CombinableElement and exposed to COM; its one member forwards
 * document access and element id to the base.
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
    [Guid("A810C750-CBD1-4b99-9EF8-B90B43B9012D")]
    public class GeomCombination : CombinableElement 
    {
        internal unsafe GeomCombination(ControlledDocAccess* doc, global::ElementId* id) : base(doc, id)
        {
        }
    }
}
