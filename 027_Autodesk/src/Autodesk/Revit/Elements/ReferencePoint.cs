/*
 * Reference point element exposed to COM as a dual interface; its sole member, an internal
 * constructor, forwards document access and element id to Element.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Autodesk.Revit;
using Autodesk.Revit.Events;
using Autodesk.Revit.Geometry;

namespace Autodesk.Revit.Elements
{
    using Element = global::Autodesk.Revit.DB.Element;
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("DD4E537B-7EEB-4bb2-9521-545B4A700798")]
    public class ReferencePoint : Element 
    {
        internal unsafe ReferencePoint(ControlledDocAccess* doc, global::ElementId* id) : base(doc, id)
        {
        }
    }
}
