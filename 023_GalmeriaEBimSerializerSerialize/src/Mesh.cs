/*
 * A mesh given as a vertex list and a flat list of integer face entries, compared by the order and
 * value of both lists. GetHashCode serves in-memory equality. GetChecksum folds the same data with
 * vertex coordinates converted to millimetres and hashed from their bit patterns, and ShellEntity
 * folds that checksum into its own.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Galmeria.Geometry.Objects;

namespace Galmeria.EBimSerializer.Serialize
{
    [Serializable]
    public sealed class Mesh : IEquatable<Mesh>, IChecksumProvider
    {
        public Mesh(IReadOnlyList<Position3D> vertices, IReadOnlyList<int> faces)
        {
            Guard.ThrowIf.Argument.IsNull(vertices, nameof(vertices));
            Guard.ThrowIf.Argument.IsNull(faces, nameof(faces));
            
            Vertices = vertices;
            Faces = faces;
        }

        public IReadOnlyList<Position3D> Vertices { get; }
        
        public IReadOnlyList<int> Faces { get; }

        public bool Equals(Mesh? other)
        {
            if (other == null) { return false; }
            if (ReferenceEquals(this, other)) { return true; }
            // Order matters: the same faces or vertices listed in another order are not equal.
            return Vertices.SequenceEqual(other.Vertices) && Faces.SequenceEqual(other.Faces);
        }

        public override bool Equals(object? obj)
        {
            if (obj == null) { return false; }
            if (ReferenceEquals(this, obj)) { return true; }
            return obj is Mesh value && Equals(value);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Both folds start from 397, so an empty mesh hashes to 397; since * binds tighter
                // than ^, each step is (current * 397) ^ item.
                var hashCode = Faces.Aggregate(397, (current, face) => current * 397 ^ face.GetHashCode());
                hashCode = Vertices.Aggregate(hashCode, (current, vertex) => current * 397 ^ vertex.GetHashCode());
                return hashCode;
            }
        }
        
        public int GetChecksum()
        {
            unchecked
            {
                // Faces are folded with XOR but vertex coordinates below with addition; e.g. faces
                // [1] and no vertices give 397*397=157609, then ^1=157608.
                var hashCode = Faces.Aggregate(397, (current, face) => current * 397 ^ face);
                foreach (var vertex in Vertices)
                {
                    hashCode = hashCode * 397 + vertex.X.GetValueInMm().Value.GetPersistentHashCode();
                    hashCode = hashCode * 397 + vertex.Y.GetValueInMm().Value.GetPersistentHashCode();
                    hashCode = hashCode * 397 + vertex.Z.GetValueInMm().Value.GetPersistentHashCode();
                }

                return hashCode;
            }

        }
    }
}
