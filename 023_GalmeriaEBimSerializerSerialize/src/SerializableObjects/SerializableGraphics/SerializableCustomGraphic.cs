/*
 * Holds a free-form graphic as a list of shell entities, each with its own mesh and color, placed
 * by a center point and rotation angles; the graphic itself has no color.
 */
using System.Collections.Generic;
using Galmeria.Geometry.Objects;

namespace Galmeria.EBimSerializer.Serialize.SerializableObjects.SerializableGraphics
{
    public sealed class SerializableCustomGraphic : ISerializableGraphic
    {
        public SerializableCustomGraphic(List<SerializableShellEntity> shellEntities, Point3D center,
            SerializableRotationAngles angles)
        {
            Guard.ThrowIf.Argument.IsNull(shellEntities, nameof(shellEntities));
            Guard.ThrowIf.Argument.IsNull(angles, nameof(angles));
            
            // The list is stored by reference, so later edits to the caller's list show up here.
            ShellEntities = shellEntities;
            Center = center;
            Angles = angles;
        }

        public List<SerializableShellEntity> ShellEntities { get; }
        public Point3D Center { get; }
        public SerializableRotationAngles Angles { get; }
    }
}
