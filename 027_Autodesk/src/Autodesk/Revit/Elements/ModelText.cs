/*
 * Model text element exposed to COM as a dual interface; its one member forwards document access
 * and element id to Element.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Autodesk.Revit;
using Autodesk.Revit.Geometry;

namespace Autodesk.Revit.Elements
{
    using Element = global::Autodesk.Revit.DB.Element;
	[ClassInterface(ClassInterfaceType.AutoDual)]
	[Guid("E7392F23-3747-4ed6-905C-11FF1BF1D7B1")]
	public class ModelText : Element
    {
        internal unsafe ModelText(ControlledDocAccess* doc, global::ElementId* id) : base(doc, id)
        {
        }
    }
}
