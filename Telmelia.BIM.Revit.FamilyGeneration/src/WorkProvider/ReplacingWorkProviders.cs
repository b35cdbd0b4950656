using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using Telmelia.BIM.Revit.Api.Extensions;
using Telmelia.BIM.Revit.Elevation.Model;
using Telmelia.BIM.Revit.FamilyGeneration.FenestrationElements;
using Telmelia.BIM.Revit.FamilyGeneration.PlacementActions;
using Telmelia.BIM.Revit.FamilyGeneration.Template;

namespace Telmelia.BIM.Revit.FamilyGeneration.WorkProvider
{
    /// <summary>
    /// A new version of an elevation: every instance of the old element's type gets the new type,
    /// which replaces the old one.
    /// </summary>
    public sealed class ReplaceElevationWorkProvider : IElevationWorkProvider
    {
        private readonly Element _oldElement;
        private readonly Document _document;
        private readonly bool _pinElements;

        public ReplaceElevationWorkProvider(ElevationModel elevation, Element oldElement, Document document, bool pinElements)
        {
            Elevation = elevation ?? throw new ArgumentNullException(nameof(elevation));
            _oldElement = oldElement ?? throw new ArgumentNullException(nameof(oldElement));
            _document = document ?? throw new ArgumentNullException(nameof(document));
            _pinElements = pinElements;
        }

        public ElevationModel Elevation { get; }

        public IEnumerable<FamilySymbol> GetDeprecatedSymbols()
        {
            return new FamilySymbolCollector(_document).GetDistinct(new[] { _oldElement.Id });
        }

        public IEnumerable<ElevationWorkRequirement> GetRequiredFamilyTypes()
        {
            var template = ElevationTemplateRequirement.GetRequiredTemplateType(Elevation.ElevationShape, Elevation.ElevationWorkPlane, _oldElement.GetHostingBehavior());
            if (template.HasValue)
                yield return new ElevationWorkRequirement(FenestrationElementClassificator.ClassifyElement(_oldElement), template.Value, 0);
        }

        public IEnumerable<PlacementAction> GetPlacementActions(FamilySymbol familySymbol)
        {
            if (familySymbol is null) throw new ArgumentNullException(nameof(familySymbol));
            foreach (var instance in new FamilySymbolCollector(_document).GetInstances(_oldElement.GetTypeId()))
                yield return new ReplacePlacementAction(_document, _pinElements, familySymbol, instance, Guid.Empty, Elevation.ElevationInstances);
        }
    }

    /// <summary>
    /// The synchronization's new version of an elevation: the given elements get the new type,
    /// each with the design program's instance assigned to it (none when null).
    /// </summary>
    public sealed class SynchronizationElevationWorkProvider : IElevationWorkProvider
    {
        private readonly Document _document;
        private readonly bool _pinElements;
        private readonly IReadOnlyDictionary<FenestrationElementInformation, Guid?> _instanceAssignment;

        public SynchronizationElevationWorkProvider(ElevationModel elevation, Document document, bool pinElements,
            IReadOnlyDictionary<FenestrationElementInformation, Guid?> instanceAssignment)
        {
            Elevation = elevation ?? throw new ArgumentNullException(nameof(elevation));
            _document = document ?? throw new ArgumentNullException(nameof(document));
            _pinElements = pinElements;
            _instanceAssignment = instanceAssignment ?? throw new ArgumentNullException(nameof(instanceAssignment));
        }

        public ElevationModel Elevation { get; }

        public IEnumerable<FamilySymbol> GetDeprecatedSymbols()
        {
            return new FamilySymbolCollector(_document).GetDistinct(_instanceAssignment.Keys.Select(information => information.Element.Id));
        }

        public IEnumerable<ElevationWorkRequirement> GetRequiredFamilyTypes()
        {
            var first = _instanceAssignment.Keys.FirstOrDefault();
            var hosting = first?.Element.GetHostingBehavior() ?? FamilyHostingBehavior.Wall;
            var classification = first?.Classification ?? Elevation.DefaultFenestrationElementClassification;
            var template = ElevationTemplateRequirement.GetRequiredTemplateType(Elevation.ElevationShape, Elevation.ElevationWorkPlane, hosting);
            if (template.HasValue)
                yield return new ElevationWorkRequirement(classification, template.Value, 0);
        }

        public IEnumerable<PlacementAction> GetPlacementActions(FamilySymbol familySymbol)
        {
            if (familySymbol is null) throw new ArgumentNullException(nameof(familySymbol));
            foreach (var assignment in _instanceAssignment)
                yield return new ReplacePlacementAction(_document, _pinElements, familySymbol, assignment.Key.Element,
                    assignment.Value ?? Guid.Empty, Elevation.ElevationInstances);
        }
    }
}
