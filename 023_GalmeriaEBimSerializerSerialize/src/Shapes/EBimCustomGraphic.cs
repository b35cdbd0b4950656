/*
 * A graphic made of any number of shell entities, each a mesh with its own colour, placed at a
 * centre with rotation angles. Move and Transform build new instances that reuse the same
 * ShellEntities list and change only the centre, so no mesh vertex is moved or transformed.
 * Equality compares the entities in order together with the centre and rotation. GetChecksum
 * starts from the base rotation checksum, adds the centre in millimetres and then folds each
 * entity's checksum.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Galmeria.EBimSerializer.Serialize.Extensions;
using Galmeria.Geometry.Objects;
using Galmeria.Utils.Point3d;

namespace Galmeria.EBimSerializer.Serialize.Shapes
{
    [Serializable]
    public sealed class EBimCustomGraphic : EBimGraphic, IEquatable<EBimCustomGraphic>
    {
        public EBimCustomGraphic(IReadOnlyList<ShellEntity> shellEntities, Position3D center, RotationAngles rotationAngles)
            : base(rotationAngles)
        {
            // There is no colour argument: colour lives in each ShellEntity instead.
            Guard.ThrowIf.Argument.IsNull(shellEntities, nameof(shellEntities));
            Guard.ThrowIf.Argument.IsNull(center, nameof(center));

            ShellEntities = shellEntities;
            Center = center;
        }

        public IReadOnlyList<ShellEntity> ShellEntities { get; }
        public Position3D Center { get; }
        
        public override IEBimGraphic Move(Vector3D direction)
        {
            // The new graphic shares ShellEntities with this one, so both refer to the same list
            // object.
            return new EBimCustomGraphic(ShellEntities, Center + direction.ToPosition(), RotationAngles);
        }

        public override IEBimGraphic Transform(Matrix3d transformMatrix)
        {
            Guard.ThrowIf.Argument.IsNull(transformMatrix, nameof(transformMatrix));
            
            return new EBimCustomGraphic(
                ShellEntities,
                (Center.ToPoint3d() * transformMatrix).ToPosition(),
                RotationAngles);
        }

        #region Equality

        public bool Equals(EBimCustomGraphic? other)
        {
            if (other == null) { return false; }
            if (ReferenceEquals(this, other)) { return true; }
            // SequenceEqual uses ShellEntity.Equals, so entity order matters and an empty list
            // equals only another empty list.
            return ShellEntities.SequenceEqual(other.ShellEntities) && Equals(Center, other.Center) && Equals(RotationAngles, other.RotationAngles);
        }

        public override bool Equals(object? obj)
        {
            if (obj == null) { return false; }
            if (ReferenceEquals(this, obj)) { return true; }
            return obj is EBimCustomGraphic value && Equals(value);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = Center.GetHashCode();
                // Entities are folded with multiplier 31, while the rotation step uses 397; an
                // empty entity list leaves the centre's hash unchanged before the rotation step.
                hashCode = ShellEntities.Aggregate(hashCode, (current, shellEntity) => current * 31 ^ shellEntity.GetHashCode());
                hashCode = hashCode * 397 ^ RotationAngles.GetHashCode();
                return hashCode;
            }
        }
        
        public override int GetChecksum()
        {
            unchecked
            {
                var hashCode = base.GetChecksum();
                hashCode = (hashCode * 397) ^ Center.X.GetValueInMm().Value.GetPersistentHashCode();
                hashCode = (hashCode * 397) ^ Center.Y.GetValueInMm().Value.GetPersistentHashCode();
                hashCode = (hashCode * 397) ^ Center.Z.GetValueInMm().Value.GetPersistentHashCode();
                hashCode = ShellEntities.Aggregate(hashCode, (current, shellEntity) => current * 31 ^ shellEntity.GetChecksum());
                return hashCode;
            }

        }
        #endregion
    }
}
