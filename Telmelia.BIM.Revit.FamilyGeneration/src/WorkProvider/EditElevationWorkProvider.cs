using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Telmelia.BIM.Revit.Api.Extensions;
using Telmelia.BIM.Revit.Elevation.Model;
using Telmelia.BIM.Revit.FamilyGeneration.PlacementActions;
using Telmelia.BIM.Revit.FamilyGeneration.Template;

namespace Telmelia.BIM.Revit.FamilyGeneration.WorkProvider
{
    /// <summary>
    /// An imported elevation: when it names an element of the document (its id there), the
    /// instances of that element's type get the new type, which replaces the old one; otherwise the
    /// user places it (matching an opening or by hand).
    /// </summary>
    public sealed class EditElevationWorkProvider : IElevationWorkProvider
    {
        private readonly int? _revitId;
        private readonly FenestrationElementClassification _classification;
        private readonly FamilyHostingBehavior _hostingBehavior;
        private readonly int _sillHeight;
        private readonly UIDocument _uiDocument;
        private readonly bool _pinElements;
        private readonly bool _useMatchPlacement;

        public EditElevationWorkProvider(ElevationModel elevation, int? revitId, FenestrationElementClassification classification,
            FamilyHostingBehavior hostingBehavior, int sillHeight, UIDocument uiDocument, bool pinElements, bool useMatchPlacement)
        {
            Elevation = elevation ?? throw new ArgumentNullException(nameof(elevation));
            _uiDocument = uiDocument ?? throw new ArgumentNullException(nameof(uiDocument));
            _revitId = revitId;
            _classification = classification;
            _hostingBehavior = hostingBehavior;
            _sillHeight = sillHeight;
            _pinElements = pinElements;
            _useMatchPlacement = useMatchPlacement;
        }

        public ElevationModel Elevation { get; }

        private Element EditedElement => _revitId is int id && id >= 0 ? _uiDocument.Document.GetElement(new ElementId(id)) : null;

        public IEnumerable<FamilySymbol> GetDeprecatedSymbols()
        {
            if (EditedElement?.GetElementType() is FamilySymbol symbol)
                yield return symbol;
        }

        public IEnumerable<ElevationWorkRequirement> GetRequiredFamilyTypes()
        {
            var template = ElevationTemplateRequirement.GetRequiredTemplateType(Elevation.ElevationShape, Elevation.ElevationWorkPlane, _hostingBehavior);
            if (template.HasValue)
                yield return new ElevationWorkRequirement(_classification, template.Value, _sillHeight);
        }

        public IEnumerable<PlacementAction> GetPlacementActions(FamilySymbol familySymbol)
        {
            if (familySymbol is null) throw new ArgumentNullException(nameof(familySymbol));

            var edited = EditedElement;
            if (edited == null)
            {
                yield return _useMatchPlacement
                    ? new MatchPlacementAction(_uiDocument, _pinElements, familySymbol)
                    : (PlacementAction)new ManualPlacementAction(_uiDocument, _pinElements, familySymbol);
                yield break;
            }

            foreach (var instance in new FamilySymbolCollector(_uiDocument.Document).GetInstances(edited.GetTypeId()))
                yield return new ReplacePlacementAction(_uiDocument.Document, _pinElements, familySymbol, instance, Guid.Empty, Elevation.ElevationInstances);
        }
    }
}
