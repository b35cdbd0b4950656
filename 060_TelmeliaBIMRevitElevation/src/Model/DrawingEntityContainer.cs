/*
 * A list of drawing entities plus four bounds that callers set; adding or removing items leaves
 * the bounds unchanged.
 */
using System.Collections.Generic;
using Telmelia.BIM.Revit.Elevation.Model.DrawingEntities;

namespace Telmelia.BIM.Revit.Elevation.Model
{
    public sealed class DrawingEntityContainer : List<DrawingEntity>
    {
        public double MinX { get; set; }

        public double MinY { get; set; }

        public double MaxX { get; set; }

        public double MaxY { get; set; }
    }
}
