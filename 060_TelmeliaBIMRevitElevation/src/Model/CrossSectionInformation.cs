/*
 * Gathers the data for one cut of an elevation: orientation and perspective, an origin, drawing
 * files, cutting line data, one opening symbol each for doors and windows, and placements of
 * emergency symbols.
 */
using System.Collections.Generic;
using Telmelia.Framework.Core.Math.Tensors;

namespace Telmelia.BIM.Revit.Elevation.Model
{
    public sealed class CrossSectionInformation
    {
        public CutOrientation Orientation { get; set; }

        public ViewPerspective ViewPerspective { get; set; }

        public Vector3D Origin { get; set; } = Vector3D.ZeroVector;

        /// <summary>
        /// Null is a third state next to true and false, so code that reads this must handle all
        /// three.
        /// </summary>
        public bool? CompleteGlazing { get; set; }

        public List<FileEntry> Drawings { get; } = new List<FileEntry>();

        public CuttingLineInformation CuttingLine { get; } = new CuttingLineInformation();

        public CuttingLineDrawingInformation CuttingLineDrawing { get; } = new CuttingLineDrawingInformation();

        public OpeningIndicatorSymbolInformation DoorOpeningIndicatorSymbol { get; } = new OpeningIndicatorSymbolInformation(SwingSymbolType.Door);

        public OpeningIndicatorSymbolInformation WindowOpeningIndicatorSymbol { get; } = new OpeningIndicatorSymbolInformation(SwingSymbolType.Window);

        public List<EmergencySymbolReference> SymbolReferences { get; } = new List<EmergencySymbolReference>();
    }
}
