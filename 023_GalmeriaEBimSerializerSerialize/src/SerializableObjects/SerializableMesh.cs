/*
 * Holds a mesh as a list of vertex points and a flat list of face integers, both read-only after
 * construction.
 */
using System.Collections.Generic;
using Galmeria.Geometry.Objects;

namespace Galmeria.EBimSerializer.Serialize.SerializableObjects
{
    public sealed class SerializableMesh
    {
        public SerializableMesh(IReadOnlyList<Point3D> vertices, IReadOnlyList<int> faces)
        {
            Guard.ThrowIf.Argument.IsNull(vertices, nameof(vertices));
            Guard.ThrowIf.Argument.IsNull(faces, nameof(faces));
            
            // Both inputs go through ListConverter.ConvertFrom to give the List<T> that the
            // properties expose.
            Vertices = ListConverter.ConvertFrom(vertices);
            Faces = ListConverter.ConvertFrom(faces);
        }

        public List<Point3D> Vertices { get; }
        public List<int> Faces { get; }
    }
}
