using System;
using System.Collections.Generic;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Autodesk.Revit.UI.Selection;
using Telmelia.BIM.Revit.Elevation.Model;
using Telmelia.BIM.Revit.FamilyGeneration.ParameterHandling;

namespace Telmelia.BIM.Revit.FamilyGeneration.PlacementActions
{
    /// <summary>Puts instances of a generated family type into the document.</summary>
    public abstract class PlacementAction
    {
        protected PlacementAction(bool pinElements, FamilySymbol familySymbol)
        {
            PinElements = pinElements;
            FamilySymbol = familySymbol ?? throw new ArgumentNullException(nameof(familySymbol));
        }

        public bool PinElements { get; }

        public FamilySymbol FamilySymbol { get; }

        /// <summary>Places the instances; false when the user cancelled or nothing was placed.</summary>
        public abstract bool Place();

        protected void Finish(Element element)
        {
            element.Pinned = PinElements;
        }
    }

    /// <summary>The user picks the host (a wall, or any element for free families); the instance goes to the picked point.</summary>
    public class ManualPlacementAction : PlacementAction
    {
        public ManualPlacementAction(UIDocument uiDocument, bool pinElements, FamilySymbol familySymbol)
            : base(pinElements, familySymbol)
        {
            UiDocument = uiDocument ?? throw new ArgumentNullException(nameof(uiDocument));
        }

        protected UIDocument UiDocument { get; }

        /// <summary>The element the user picks; null when the user cancelled.</summary>
        protected Reference Pick(string prompt)
        {
            try
            {
                return UiDocument.Selection.PickObject(ObjectType.Element, prompt);
            }
            catch (Autodesk.Revit.Exceptions.OperationCanceledException)
            {
                return null;
            }
        }

        public override bool Place()
        {
            var picked = Pick("Host");
            if (picked == null)
                return false;

            Element host = UiDocument.Document.GetElement(picked.ElementId);
            Finish(UiDocument.Document.Create.NewFamilyInstance(picked.GlobalPoint, FamilySymbol, host,
                Autodesk.Revit.Structural.Enums.StructuralType.NonStructural));
            return true;
        }
    }

    /// <summary>The user picks an existing opening or fenestration instance; the new type takes its place.</summary>
    public sealed class MatchPlacementAction : ManualPlacementAction
    {
        public MatchPlacementAction(UIDocument uiDocument, bool pinElements, FamilySymbol familySymbol)
            : base(uiDocument, pinElements, familySymbol)
        {
        }

        public override bool Place()
        {
            var picked = Pick("Opening");
            if (picked == null)
                return false;

            if (!(UiDocument.Document.GetElement(picked.ElementId) is FamilyInstance matched))
                return false;
            matched.ChangeTypeId(FamilySymbol.Id);
            Finish(matched);
            return true;
        }
    }

    /// <summary>An existing instance gets the new type.</summary>
    public sealed class ReplacePlacementAction : PlacementAction
    {
        private readonly Element _replaceElement;

        public ReplacePlacementAction(Document document, bool pinElements, FamilySymbol familySymbol, Element replaceElement,
            Guid elevationInstanceGuid, IReadOnlyDictionary<Guid, ElevationInstance> elevationInstances)
            : base(pinElements, familySymbol)
        {
            if (document is null) throw new ArgumentNullException(nameof(document));
            _replaceElement = replaceElement ?? throw new ArgumentNullException(nameof(replaceElement));
            ElevationInstanceGuid = elevationInstanceGuid;
            ElevationInstances = elevationInstances ?? throw new ArgumentNullException(nameof(elevationInstances));
        }

        public Guid ElevationInstanceGuid { get; }

        public IReadOnlyDictionary<Guid, ElevationInstance> ElevationInstances { get; }

        public override bool Place()
        {
            if (!_replaceElement.IsValidObject)
                return false;
            _replaceElement.ChangeTypeId(FamilySymbol.Id);
            if (ElevationInstanceGuid != Guid.Empty)
                _replaceElement.LookupParameter(UnlinkedParameterNames.ApiElevationInstanceGuid)?.Set(ElevationInstanceGuid.ToString("B"));
            Finish(_replaceElement);
            return true;
        }
    }
}
