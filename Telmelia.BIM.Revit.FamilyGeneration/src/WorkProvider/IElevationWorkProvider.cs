using System.Collections.Generic;
using Autodesk.Revit.DB;
using Telmelia.BIM.Revit.Elevation.Model;
using Telmelia.BIM.Revit.FamilyGeneration.PlacementActions;
using Telmelia.BIM.Revit.FamilyGeneration.Template;

namespace Telmelia.BIM.Revit.FamilyGeneration.WorkProvider
{
    /// <summary>
    /// Tells the family generation what to build for one elevation, which family types it
    /// replaces and where the new types go.
    /// </summary>
    public interface IElevationWorkProvider
    {
        ElevationModel Elevation { get; }

        /// <summary>Types that the new ones replace; they are deleted when no instance uses them any more.</summary>
        IEnumerable<FamilySymbol> GetDeprecatedSymbols();

        IEnumerable<ElevationWorkRequirement> GetRequiredFamilyTypes();

        IEnumerable<PlacementAction> GetPlacementActions(FamilySymbol familySymbol);
    }

    /// <summary>One family type to build: its class, template and sill height in millimetres.</summary>
    public sealed class ElevationWorkRequirement
    {
        public ElevationWorkRequirement(FenestrationElementClassification classification, ElevationTemplateType templateType, double sillHeight)
        {
            Classification = classification;
            TemplateType = templateType;
            SillHeight = sillHeight;
        }

        public FenestrationElementClassification Classification { get; }

        public ElevationTemplateType TemplateType { get; }

        public double SillHeight { get; }
    }
}
