/*
 * Topography surface element wrapper whose only member forwards document access and element id to
 * Element.
 */
using System.Runtime.CompilerServices;
using Autodesk.Revit;
using Autodesk.Revit.Geometry;

namespace Autodesk.Revit.Elements
{
    using Element = global::Autodesk.Revit.DB.Element;
    public class TopographySurface : Element
    {
        internal unsafe TopographySurface(ControlledDocAccess* doc, global::ElementId* id) : base(doc, id)
        {
        }
    }
}
