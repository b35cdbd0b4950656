/*
 * Supports replacing one existing element with a family generated from an elevation model. It
 * reports as deprecated the family symbols of that element whose fenestration information carries
 * a SimpleAsBim origin. It derives one template requirement from the elevation's shape and work
 * plane, the element's hosting behavior and classification, and its sill height in millimetres.
 * For a given symbol, it yields a replace action for every family instance in the document that
 * shares the element's type and the symbol's hosting behavior. All three queries read the element,
 * document and pin flag fixed at construction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using Telmelia.BIM.Revit.Api.Extensions;
using Telmelia.BIM.Revit.Core.Units;
using Telmelia.BIM.Revit.Elevation.Model;
using Telmelia.BIM.Revit.Elevation.Model.Extensions;
using Telmelia.BIM.Revit.Elevation.Model.Origin;
using Telmelia.BIM.Revit.FamilyGeneration;
using Telmelia.BIM.Revit.FamilyGeneration.FenestrationElements;
using Telmelia.BIM.Revit.FamilyGeneration.ParameterHandling;
using Telmelia.BIM.Revit.FamilyGeneration.PlacementActions;
using Telmelia.BIM.Revit.FamilyGeneration.Template;
using Telmelia.BIM.Revit.FamilyGeneration.WorkProvider;
using FamilySymbol=Autodesk.Revit.DB.FamilySymbol;

namespace Telmelia.BIM.Revit.Commands.SimpleAsBim
{
    public sealed class SimpleAsBimReplaceElevationWorkProvider : IElevationWorkProvider
    {
        private readonly Element _replaceElement;
        private readonly Document _document;
        private readonly bool _pinElements;

        public SimpleAsBimReplaceElevationWorkProvider(ElevationModel elevation, Element replaceElement, Document document, bool pinElements)
        {
            Elevation = elevation ?? throw new ArgumentNullException(nameof(elevation));

            _replaceElement = replaceElement ?? throw new ArgumentNullException(nameof(replaceElement));
            _document = document ?? throw new ArgumentNullException(nameof(document));
            _pinElements = pinElements;
        }

        public ElevationModel Elevation { get; }

        public IEnumerable<FamilySymbol> GetDeprecatedSymbols()
        {
            var symbolCollector = new FamilySymbolCollector(_document);
            // Only the single replaced element's id is passed, so the result holds just the
            // symbols reachable from that element, with duplicates removed.
            var symbols = symbolCollector.GetDistinct(new[] { _replaceElement.Id });

            foreach (var symbol in symbols)
            {
                // Symbols whose fenestration information cannot be read are skipped instead of
                // ending the enumeration.
                if (!FenestrationElementInformationCollector.TryCollectFrom(symbol, out var fenestrationInformation))
                    continue;

                if (fenestrationInformation.ElementOrigin is SimpleAsBimElementOrigin)
                {
                    yield return symbol;
                }
            }
        }

        public IEnumerable<ElevationWorkRequirement> GetRequiredFamilyTypes()
        {
            var hostingBehavior = _replaceElement.GetHostingBehavior();
            var elementClassification = FenestrationElementClassificator.ClassifyElement(_replaceElement);

            var controller = new ElementParameterController(_replaceElement);
            controller.TryGetParameter(UnlinkedParameterDefinitionType.SillHeight, out var sillHeight);
            // A missing parameter or one without a value gives 0; otherwise the stored value in
            // feet is converted, e.g. 3 ft becomes 914.4 mm.
            double sillHeightMm = sillHeight is { HasValue: true } 
                ? sillHeight.Double.FeetToMillimeter()
                : 0;
            
            var requiredTemplate = ElevationTemplateRequirement.GetRequiredTemplateType(Elevation.ElevationShape, Elevation.ElevationWorkPlane, hostingBehavior);
            
            // When no template type fits the shape, work plane and hosting combination, the
            // sequence is empty and no family type is requested.
            if (requiredTemplate.HasValue) {
                yield return new ElevationWorkRequirement(elementClassification, requiredTemplate.Value, sillHeightMm);
            }
        }

        public IEnumerable<PlacementAction> GetPlacementActions(FamilySymbol familySymbol)
        {
            if (familySymbol is null)
                throw new ArgumentNullException(nameof(familySymbol));

            var targetReplaceEntityType = _replaceElement.GetElementType();
            var familySymbolHostingBehavior = familySymbol.GetHostingBehavior();

            // The filter needs both the same type id and the same hosting behavior, so instances
            // of the replaced type hosted differently from the new symbol are left untouched; the
            // replaced element itself can match.
            var collector = _document.CollectElements<FamilyInstance>()
                .Where(element =>
                    element.GetElementType().Id == targetReplaceEntityType.Id &&
                    element.GetHostingBehavior() == familySymbolHostingBehavior)
                .ToList();

            foreach (var information in FenestrationElementInformationCollector.CollectFrom(collector))
            {
                // Each matching instance gets its own action, and every action shares the same
                // elevation instances and pin setting.
                yield return new ReplacePlacementAction(_document, _pinElements, familySymbol, information.Element, Guid.Empty, Elevation.ElevationInstances);
            }
        }
    }
}
