/*
 * Alignment element holding a dimension and an alignment shape; getAlignmentShape hands back the
 * stored shape field as is, computing nothing.
 */
using System.Runtime.CompilerServices;
using Autodesk.Revit;
using Autodesk.Revit.Geometry;

namespace Autodesk.Revit.Elements
{
    using Element = global::Autodesk.Revit.DB.Element;
    public class Alignment : Element
    {
        Dimension m_Dimension;
        AlignmentShape m_AlignmentShape;

        internal AlignmentShape getAlignmentShape()
        {
            return m_AlignmentShape;
        }
    }
}
