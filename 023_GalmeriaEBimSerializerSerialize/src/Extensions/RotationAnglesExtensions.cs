/*
 * Converts rotation angles between RotationAngles and SerializableRotationAngles. Each axis is
 * stored as a double in degrees and read back through Angle.FromDegrees.
 */
using Galmeria.EBimSerializer.Serialize.SerializableObjects;
using Galmeria.Geometry.Objects;
using Galmeria.ValueObjects.Common;

namespace Galmeria.EBimSerializer.Serialize.Extensions
{
    public static class RotationAnglesExtensions
    {
        public static SerializableRotationAngles ToSerializableAngles(this RotationAngles angles)
        {
            Guard.ThrowIf.Argument.IsNull(angles, nameof(angles));
            
            // The angles leave in X, Y, Z order, matching the parameter order of the
            // SerializableRotationAngles constructor.
            var serializableRotationAngles = new SerializableRotationAngles(angles.XAxisRotationAngle.GetValueInDegrees().Value,
                angles.YAxisRotationAngle.GetValueInDegrees().Value, angles.ZAxisRotationAngle.GetValueInDegrees().Value);
            return serializableRotationAngles;
        }

        public static RotationAngles ToRotationAngles(this SerializableRotationAngles serializableAngles)
        {
            Guard.ThrowIf.Argument.IsNull(serializableAngles, nameof(serializableAngles));
            // The RotationAngles constructor is given the angles in Z, Y, X order; any change to
            // that constructor's parameter order has to be mirrored here, or axes would be swapped
            // on load.
            var rotationAngles = new RotationAngles(Angle.FromDegrees(serializableAngles.ZAxisRotationAngleInDegrees),
                Angle.FromDegrees(serializableAngles.YAxisRotationAngleInDegrees), Angle.FromDegrees(serializableAngles.XAxisRotationAngleInDegrees));
            return rotationAngles;
        }
    }
}
