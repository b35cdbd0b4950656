using System;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Telmelia.BIM.Revit.FamilyGeneration.PlacementActions;

namespace Telmelia.BIM.Revit.FamilyGeneration.Import
{
    /// <summary>Lets the user place one more instance of an existing family type by hand.</summary>
    public sealed class ManualElevationImporter
    {
        private readonly UIDocument _uiDocument;

        public ManualElevationImporter(UIDocument uiDocument)
        {
            _uiDocument = uiDocument ?? throw new ArgumentNullException(nameof(uiDocument));
        }

        /// <summary>False when the user cancelled the placement.</summary>
        public bool Import(FamilySymbol familySymbol)
        {
            if (familySymbol == null) throw new ArgumentNullException(nameof(familySymbol));
            return new ManualPlacementAction(_uiDocument, false, familySymbol).Place();
        }
    }
}
