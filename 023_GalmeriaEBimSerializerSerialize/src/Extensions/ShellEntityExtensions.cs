/*
 * Converts shell entities between ShellEntity and SerializableShellEntity by converting the mesh
 * with MeshExtensions and passing the color as it is. The two directions mirror each other.
 */
using Galmeria.EBimSerializer.Serialize.SerializableObjects;

namespace Galmeria.EBimSerializer.Serialize.Extensions
{
    public static class ShellEntityExtensions
    {
        public static SerializableShellEntity ToSerializableShellEntity(this ShellEntity shellEntity)
        {
            return new SerializableShellEntity(shellEntity.Mesh.ToSerializableMesh(), shellEntity.Color);
        }

        public static ShellEntity ToShellEntity(this SerializableShellEntity serializableShellEntity)
        {
            return new ShellEntity(serializableShellEntity.Mesh.ToMesh(), serializableShellEntity.Color);
        }
    }
}
