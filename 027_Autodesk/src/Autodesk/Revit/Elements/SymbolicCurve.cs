/*
 * Symbolic curve element that exposes the reference type read from its native curve.
 */
using System.Runtime.CompilerServices;
using Autodesk.Revit;
using Autodesk.Revit.Geometry;

namespace Autodesk.Revit.Elements
{
    public partial class SymbolicCurve : CurveElement
    {
        public unsafe Autodesk.Revit.Enums.ReferenceType ReferenceType 
        {
            get {
                // The native result is cast numerically to the managed enum, so both must keep the
                // same numbering.
                return (Autodesk.Revit.Enums.ReferenceType) global::SymbolicCurve.getReferenceType((global::SymbolicCurve*) getCurveElem());
            }
        }
   
        internal unsafe SymbolicCurve(ControlledDocAccess* doc, global::ElementId* id) : base(doc, id)
        {
        }
    }
}
