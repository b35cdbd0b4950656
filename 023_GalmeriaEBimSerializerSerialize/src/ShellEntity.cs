/*
 * Pairs a mesh with a colour as one part of an EBimCustomGraphic; both members feed its equality,
 * hash code and checksum.
 */
using System;

namespace Galmeria.EBimSerializer.Serialize
{
    [Serializable]
    public sealed class ShellEntity : IEquatable<ShellEntity>, IChecksumProvider
    {
        public ShellEntity(Mesh mesh, Color color)
        {
            // Both must be non-null, which lets GetHashCode and GetChecksum call into them without
            // null checks.
            Guard.ThrowIf.Argument.IsNull(mesh, nameof(mesh));
            Guard.ThrowIf.Argument.IsNull(color, nameof(color));

            Mesh = mesh;
            Color = color;
        }

        public Mesh Mesh { get; }
        
        public Color Color { get; }

        public bool Equals(ShellEntity? other)
        {
            if (other == null) { return false; }
            if (ReferenceEquals(this, other)) { return true; }
            return Equals(Mesh, other.Mesh) && Equals(Color, other.Color);
        }

        public override bool Equals(object? obj)
        {
            if (obj == null) { return false; }
            if (ReferenceEquals(this, obj)) { return true; }
            return obj is ShellEntity value && Equals(value);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                return (Mesh.GetHashCode() * 397) ^ Color.GetHashCode();
            }
        }
        
        public int GetChecksum()
        {
            unchecked
            {
                // Mesh checksum times 397, XOR colour checksum; e.g. an empty mesh (checksum 397)
                // with colour (1, 2, 3, 0) (checksum 62884800) gives 157609 ^ 62884800 = 62778473.
                return (Mesh.GetChecksum() * 397) ^ Color.GetChecksum();
            }
        }
    }
}
