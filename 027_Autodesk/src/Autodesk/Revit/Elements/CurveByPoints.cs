/*
 * Curve element made by points; its only member passes document access and id to CurveElement.
 */
using System.Runtime.CompilerServices;
using Autodesk.Revit;
using Autodesk.Revit.Elements;
using Autodesk.Revit.Geometry;

namespace Autodesk.Revit.Elements
{
    public class CurveByPoints : CurveElement
    {
        internal unsafe CurveByPoints(ControlledDocAccess* doc, global::ElementId* id) : base(doc, id)
        {
        }
    }
}
