using Autodesk.Revit.DB;
using Telmelia.BIM.Revit.Elevation.Model;

namespace Telmelia.BIM.Revit.FamilyGeneration.Template
{
    /// <summary>The family templates an elevation's family is built from.</summary>
    public enum ElevationTemplateType
    {
        /// <summary>Rectangular elevation drawn flat, cut into a wall.</summary>
        WallHostedRectangular,
        /// <summary>Rectangular elevation drawn flat, standing free.</summary>
        FreeRectangular,
        /// <summary>Any other shape or a 3D drawing, cut into a wall.</summary>
        WallHostedComplex,
        /// <summary>Any other shape or a 3D drawing, standing free.</summary>
        FreeComplex
    }

    public static class ElevationTemplateRequirement
    {
        /// <summary>
        /// The template for the shape, work plane and hosting; none for a hosting other than wall or none.
        /// </summary>
        public static ElevationTemplateType? GetRequiredTemplateType(ElevationShape shape, ElevationWorkPlane workPlane, FamilyHostingBehavior hostingBehavior)
        {
            bool rectangular = shape == ElevationShape.Rectangular && workPlane == ElevationWorkPlane.TwoDimensional;
            switch (hostingBehavior)
            {
                case FamilyHostingBehavior.Wall:
                    return rectangular ? ElevationTemplateType.WallHostedRectangular : ElevationTemplateType.WallHostedComplex;
                case FamilyHostingBehavior.None:
                    return rectangular ? ElevationTemplateType.FreeRectangular : ElevationTemplateType.FreeComplex;
                default:
                    return null;
            }
        }
    }
}
