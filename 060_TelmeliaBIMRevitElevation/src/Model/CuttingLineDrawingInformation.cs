/*
 * Pairs an origin, zero by default, with a list of drawing files for the cutting line that starts
 * empty.
 */
using System.Collections.Generic;
using Telmelia.Framework.Core.Math.Tensors;

namespace Telmelia.BIM.Revit.Elevation.Model
{
    public sealed class CuttingLineDrawingInformation
    {
        public Vector3D Origin { get; set; } = Vector3D.ZeroVector;

        public List<FileEntry> Drawings { get; } = new List<FileEntry>();
    }
}
