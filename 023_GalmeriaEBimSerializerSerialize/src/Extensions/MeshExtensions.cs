/*
 * Converts meshes between Mesh and SerializableMesh. Vertices are mapped one by one through the
 * point extensions into a new list wrapped read-only, and the face list is passed through without
 * change.
 */
using System.Linq;
using Galmeria.EBimSerializer.Serialize.SerializableObjects;
using Galmeria.Geometry.Objects;

namespace Galmeria.EBimSerializer.Serialize.Extensions
{
    public static class MeshExtensions
    {
        public static Mesh ToMesh(this SerializableMesh serializableMesh)
        {
            Guard.ThrowIf.Argument.IsNull(serializableMesh, nameof(serializableMesh));
            // Select keeps the vertex order, and an empty vertex list gives an empty mesh, since
            // no count check is made here.
            var vertices = serializableMesh.Vertices.Select(vertex => vertex.ToPosition()).ToList();
            return new Mesh(vertices.AsReadOnly(), serializableMesh.Faces);
        }

        public static SerializableMesh ToSerializableMesh(this Mesh mesh)
        {
            Guard.ThrowIf.Argument.IsNull(mesh, nameof(mesh));
            var vertices = mesh.Vertices.Select(vertex => vertex.ToPoint()).ToList();
            var serializableMesh = new SerializableMesh(vertices.AsReadOnly(), mesh.Faces);
            
            return serializableMesh;
        }
    }
}
