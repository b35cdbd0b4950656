/*
 * Holds a width and a height, each of which must be greater than zero, together with minimum and
 * maximum corner vectors.
 */
using System;
using Telmelia.Framework.Core.Math.Tensors;

namespace Telmelia.BIM.Revit.Elevation.Model
{
    public sealed class ElevationSubBounds
    {
        public double Width { get; }

        public double Height { get; }

        public Vector3D Minimum { get; }

        public Vector3D Maximum { get; }

        public ElevationSubBounds(double width, double height, Vector3D minimum, Vector3D maximum)
        {
            // A zero or negative size throws. Minimum and Maximum are stored unchecked and need
            // not match the width and height.
            if (width <= 0) throw new ArgumentOutOfRangeException(nameof(width));
            if (height <= 0) throw new ArgumentOutOfRangeException(nameof(height));
            Width = width;
            Height = height;
            Minimum = minimum;
            Maximum = maximum;
        }
    }
}
