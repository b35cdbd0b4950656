/*
 * Abstract base for the Shapes graphics: it requires and stores rotation angles, leaves Move and
 * Transform to subclasses, and supplies the rotation checksum that subclass checksums start from.
 */
using System;
using Galmeria.EBimSerializer.Serialize.Extensions;
using Galmeria.Geometry.Objects;
using Galmeria.Utils.Point3d;

namespace Galmeria.EBimSerializer.Serialize.Shapes
{
    [Serializable]
    public abstract class EBimGraphic : IEBimGraphic, IChecksumProvider
    {
        protected EBimGraphic(RotationAngles rotationAngles)
        {
            Guard.ThrowIf.Argument.IsNull(rotationAngles, nameof(rotationAngles));
            RotationAngles = rotationAngles;
        }

        public RotationAngles RotationAngles { get; }

        public abstract IEBimGraphic Move(Vector3D direction);
        public abstract IEBimGraphic Transform(Matrix3d transformMatrix);

        /// <summary>
        /// EBimBox, EBimCone and EBimCustomGraphic override this and begin with base.GetChecksum(),
        /// so the rotation leads their checksums.
        /// </summary>
        public virtual int GetChecksum()
        {
            return RotationAngles.GetChecksum();
        }
    }
}
