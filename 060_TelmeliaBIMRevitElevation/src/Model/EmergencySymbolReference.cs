/*
 * Places a shared EmergencySymbol at an origin with a size and a rotation; CrossSectionInformation
 * keeps a list of these.
 */
using System;
using Telmelia.Framework.Core.Math.Tensors;

namespace Telmelia.BIM.Revit.Elevation.Model
{
    public sealed class EmergencySymbolReference
    {
        public EmergencySymbolReference(EmergencySymbol emergencySymbol, Vector3D origin, double width, double height, double rotation)
        {
            // The sizes are checked before the symbol. A call with zero width and a null symbol
            // therefore throws ArgumentOutOfRangeException, not ArgumentNullException. Rotation
            // accepts any value.
            if (width <= 0) throw new ArgumentOutOfRangeException(nameof(width));
            if (height <= 0) throw new ArgumentOutOfRangeException(nameof(height));
            EmergencySymbol = emergencySymbol ?? throw new ArgumentNullException(nameof(emergencySymbol));
            Origin = origin;
            Width = width;
            Height = height;
            Rotation = rotation;
        }

        public EmergencySymbol EmergencySymbol { get; }

        public Vector3D Origin { get; }

        public double Width { get; }

        public double Height { get; }

        public double Rotation { get; }
    }
}
