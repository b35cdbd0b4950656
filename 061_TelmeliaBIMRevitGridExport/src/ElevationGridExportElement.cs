/*
 * Pairs a fenestration element's information with an ExplicitExported flag; the information must
 * not be null, and the flag is stored as given without any check. Both values are read-only after
 * construction.
 */
using System;
using Telmelia.BIM.Revit.FamilyGeneration.FenestrationElements;

namespace Telmelia.BIM.Revit.GridExport
{
    /// <summary>
    /// An element for grid export.
    /// </summary>
    public sealed class ElevationGridExportElement
    {
        public FenestrationElementInformation FenestrationElementInformation { get; }

        public bool ExplicitExported { get; }

        public ElevationGridExportElement(FenestrationElementInformation fenestrationElementInformation, bool explicitExported)
        {
            FenestrationElementInformation = fenestrationElementInformation ?? throw new ArgumentNullException(nameof(fenestrationElementInformation));
            ExplicitExported = explicitExported;
        }
    }
}
