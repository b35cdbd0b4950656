/*
 * Maps a dimension's stored shape and segment count to the built-in parameter that holds its
 * measured value, and gives other internal code read access to both stored values.
 * getValueParameter picks an angle parameter, a length parameter or no parameter, and throws when
 * the chosen parameter cannot be found.
 */
namespace Autodesk.Revit.Elements
{
    using Autodesk.Revit;
    using Autodesk.Revit.Enums;
    using Autodesk.Revit.Parameters;
    using System;
    using System.Runtime.InteropServices;
    using Element = global::Autodesk.Revit.DB.Element;
    using Parameter = global::Autodesk.Revit.DB.Parameter;
    using DimensionShape = global::Autodesk.Revit.DB.DimensionShape;

    /// <summary>
    /// This class is the base class of any dimension class.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual), Guid("904E6686-E3C8-4664-A27D-BA17F223329D")]
    public partial class Dimension : Element
    {
        // Fields
        private DimensionShape m_DimensionShape;
        /// <summary>
        /// Segment count; a linear dimension with one or more segments gets no single value
        /// parameter.
        /// </summary>
        private int m_Segments;

        internal Parameter getValueParameter()
        {
            Parameter parameter;
            DimensionShape shape = this.m_DimensionShape;
            if (shape == DimensionShape.Angular)
            {
                parameter = base.get_Parameter(BuiltInParameter.DIM_VALUE_ANGLE);
                if (parameter == null)
                {
                    throw new InvalidOperationException("Cannot get the BuiltInParameter DIM_VALUE_ANGLE.");
                }
                return parameter;
            }
            // Radial and arc-length shapes fall through to the length parameter, and a linear
            // shape does so only with fewer than one segment: 0 segments reads DIM_VALUE_LENGTH,
            // while 2 segments returns null, as does any other shape.
            if ((shape != DimensionShape.Radial) && (shape != DimensionShape.ArcLength))
            {
                if ((shape != DimensionShape.Linear) || (this.m_Segments >= 1))
                {
                    return null;
                }
            }
            parameter = base.get_Parameter(BuiltInParameter.DIM_VALUE_LENGTH);
            if (parameter == null)
            {
                throw new InvalidOperationException("Cannot get the BuiltInParameter DIM_VALUE_LENGTH.");
            }
            return parameter;
        }

        internal DimensionShape getDimensionShape()
        {
            return this.m_DimensionShape;
        }

        internal int getSegmentsNumber()
        {
            return this.m_Segments;
        }
    }
}
