/*
 * Supports placing a newly generated family by user interaction, with no existing element
 * involved. It never deprecates symbols. It asks for at most one template, always for a
 * rectangular, two-dimensional elevation, using the hosting behavior, classification and sill
 * height given at construction. For each symbol it yields exactly one interactive action, chosen
 * by the match-placement flag.
 */
using System;
using System.Collections.Generic;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Telmelia.BIM.Revit.Elevation.Model;
using Telmelia.BIM.Revit.Elevation.Model.Origin;
using Telmelia.BIM.Revit.FamilyGeneration;
using Telmelia.BIM.Revit.FamilyGeneration.PlacementActions;
using Telmelia.BIM.Revit.FamilyGeneration.Template;
using Telmelia.BIM.Revit.FamilyGeneration.WorkProvider;
using FamilySymbol=Autodesk.Revit.DB.FamilySymbol;

namespace Telmelia.BIM.Revit.Commands.SimpleAsBim
{
    public sealed class SimpleAsBimUserPlacementElevationWorkProvider : IElevationWorkProvider
    {
        private readonly UIDocument _uiDocument;
        private readonly FamilyHostingBehavior _familyHostingBehavior;
        private readonly FenestrationElementClassification _elementClassification;
        /// <summary>
        /// Passed into the requirement unchanged; no unit conversion happens in this class.
        /// </summary>
        private readonly int _sillHeight;
        private readonly bool _pinElements;
        private readonly bool _useMatchPlacement;

        public SimpleAsBimUserPlacementElevationWorkProvider(
            ElevationModel elevation, 
            UIDocument uiDocument, 
            FamilyHostingBehavior familyHostingBehavior, 
            FenestrationElementClassification elementClassification, 
            int sillHeight,
            bool pinElements, 
            bool useMatchPlacement)
        {
            Elevation = elevation ?? throw new ArgumentNullException(nameof(elevation));

            _uiDocument = uiDocument ?? throw new ArgumentNullException(nameof(uiDocument));

            _familyHostingBehavior = familyHostingBehavior;
            _elementClassification = elementClassification;
            _sillHeight = sillHeight;
            _pinElements = pinElements;
            _useMatchPlacement = useMatchPlacement;
        }

        public ElevationModel Elevation { get; }

        public IEnumerable<FamilySymbol> GetDeprecatedSymbols()
        {
            // An empty sequence: nothing already in the document is retired by a user placement.
            yield break;
        }

        public IEnumerable<ElevationWorkRequirement> GetRequiredFamilyTypes()
        {
            // Shape and work plane are fixed here, so the elevation model's own shape and work
            // plane do not affect the template choice.
            var requiredTemplate = ElevationTemplateRequirement.GetRequiredTemplateType(ElevationShape.Rectangular, ElevationWorkPlane.TwoDimensional, _familyHostingBehavior);

            if (requiredTemplate.HasValue) {
                yield return new ElevationWorkRequirement(_elementClassification, requiredTemplate.Value, _sillHeight);
            }
        }

        public IEnumerable<PlacementAction> GetPlacementActions(FamilySymbol familySymbol)
        {
            if (familySymbol is null)
                throw new ArgumentNullException(nameof(familySymbol));

            // True selects a match placement; false falls back to manual placement with the same
            // pin flag and symbol.
            if (_useMatchPlacement)
            {
                yield return new MatchPlacementAction(_uiDocument, _pinElements, familySymbol);
            }
            else
            {
                yield return new ManualPlacementAction(_uiDocument, _pinElements, familySymbol);
            }
        }
    }
}
