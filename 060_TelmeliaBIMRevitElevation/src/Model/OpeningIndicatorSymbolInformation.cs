/*
 * Holds the opening symbol data for one swing symbol type, which CrossSectionInformation creates
 * for Door and for Window. The data is an origin, drawing files and a container of drawing
 * entities with its bounds.
 */
using System.Collections.Generic;
using Telmelia.BIM.Revit.Elevation.Model.DrawingEntities;
using Telmelia.Framework.Core.Math.Tensors;

namespace Telmelia.BIM.Revit.Elevation.Model
{
    public sealed class OpeningIndicatorSymbolInformation
    {
        public OpeningIndicatorSymbolInformation(SwingSymbolType swingSymbolType)
        {
            SwingSymbolType = swingSymbolType;
        }

        public SwingSymbolType SwingSymbolType { get; }

        public Vector3D Origin { get; set; } = Vector3D.ZeroVector;

        public List<FileEntry> Drawings { get; } = new List<FileEntry>();

        public DrawingEntityContainer DrawingEntities { get; } = new DrawingEntityContainer();
    }
}
