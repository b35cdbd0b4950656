/*
 * Divided surface element that reaches its native object through a checked cast and turns native
 * picks into Reference objects.
 */
using System.Runtime.CompilerServices;
using Autodesk.Revit;
using Autodesk.Revit.Geometry;

namespace Autodesk.Revit.Elements
{
    using Element = global::Autodesk.Revit.DB.Element;
    using Reference = global::Autodesk.Revit.DB.Reference;
    public partial class DividedSurface : Element
    {
        internal unsafe global::DividedSurface *getDividedSurface()
        {
            AObject* element = (AObject*)getElement();
            // Null when the element is missing or isKindOf fails, so callers never receive a
            // wrongly cast pointer.
            global::DividedSurface* surface = ((element != null) && (element->isKindOf(global::DividedSurface.GetClassRTTI()) != 0))
                                    ? (global::DividedSurface*) element : null;
            return surface;
        }

        internal unsafe Reference referenceFromPick(Pick *pPick)
        {
            // A null pick gives a null Reference rather than an exception.
            if (pPick == null)
                return null;
            return new Reference(pPick, getCDA(), wrapPickedObject(getPickedObject(getCDA(), pPick), false));
        }
    }
}
