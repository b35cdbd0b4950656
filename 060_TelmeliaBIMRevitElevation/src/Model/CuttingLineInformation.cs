/*
 * Holds a cutting line as an origin, zero by default, and a list of points that starts empty.
 */
using System.Collections.Generic;
using Telmelia.Framework.Core.Math.Tensors;

namespace Telmelia.BIM.Revit.Elevation.Model
{
    public sealed class CuttingLineInformation
    {
        public Vector3D Origin { get; set; } = Vector3D.ZeroVector;

        public List<Vector3D> Points { get; } = new List<Vector3D>();
    }
}
