/*
 * Tile pattern symbol that reaches the native tile pattern held by its TilePatternType element.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Autodesk.Revit;
using Autodesk.Revit.Geometry;

namespace Autodesk.Revit.Symbols
{
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("ba23b477-5cc0-441f-87e6-4d3cf0826b06")]
    public class TilePattern : Symbol
    {
        internal unsafe global::TilePattern *getTilePattern()
        {
            AObject* element = (AObject*)getElement();
            // Returns the pattern the element holds, not the element itself, and null if the
            // element is missing or of another kind.
            if (element != null)
                if (element->isKindOf(global::TilePatternType.GetClassRTTI()) != 0 )
                    return ((global::TilePatternType*)element)->getTilePattern();
            return null;
        }
    }
}
