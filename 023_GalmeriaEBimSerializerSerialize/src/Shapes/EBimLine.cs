/*
 * Immutable line graphic with two endpoints, a color, and rotation angles held by the EBimGraphic
 * base. Move and Transform return new lines with the same color and rotation angles. Equality
 * compares endpoints, color and rotation angles. GetChecksum builds its value from the base
 * checksum, the endpoint coordinates in millimetres and the color checksum.
 */
using System;
using Galmeria.Geometry.Objects;
using Galmeria.EBimSerializer.Serialize.Extensions;
using Galmeria.Utils.Point3d;

namespace Galmeria.EBimSerializer.Serialize.Shapes
{
	[Serializable]
	public sealed class EBimLine : EBimGraphic, IEquatable<EBimLine>
	{
		public EBimLine(Position3D firstPoint, Position3D secondPoint, RotationAngles rotationAngles, Color color)
		 : base(rotationAngles)
		{
			Guard.ThrowIf.Argument.IsNull(firstPoint, nameof(firstPoint));
			Guard.ThrowIf.Argument.IsNull(secondPoint, nameof(secondPoint));
			Guard.ThrowIf.Argument.IsNull(color, nameof(color));

			FirstPoint = firstPoint;
			SecondPoint = secondPoint;
			Color = color;
		}

		public Position3D FirstPoint { get; }

		public Position3D SecondPoint { get; }

		public Color Color { get; }

		public override IEBimGraphic Move(Vector3D direction)
		{
			// The same shift is added to both endpoints, so length and direction are kept; for
			// example, a line from (0,0,0) to (1,0,0) moved by (2,0,0) runs from (2,0,0) to
			// (3,0,0).
			return new EBimLine(FirstPoint + direction.ToPosition(), SecondPoint + direction.ToPosition(), RotationAngles, Color);
		}

		public override IEBimGraphic Transform(Matrix3d transformMatrix)
		{
			Guard.ThrowIf.Argument.IsNull(transformMatrix, nameof(transformMatrix));

			// Both endpoints go through the same matrix. RotationAngles are passed on unchanged,
			// so only the endpoints reflect the transformation.
			var transformedFirstPoint = FirstPoint.ToPoint3d() * transformMatrix;
			var transformedSecondPoint = SecondPoint.ToPoint3d() * transformMatrix;

			return new EBimLine(transformedFirstPoint.ToPosition(), transformedSecondPoint.ToPosition(), RotationAngles, Color);
		}

		public bool Equals(EBimLine other)
		{
			if (other == null)
			{
				return false;
			}

			if (ReferenceEquals(this, other))
			{
				return true;
			}

			// The static object.Equals handles nulls and then calls each value's own Equals.
			return Equals(FirstPoint, other.FirstPoint) && Equals(SecondPoint, other.SecondPoint) && Equals(Color, other.Color) && Equals(RotationAngles, other.RotationAngles);
		}

		public override bool Equals(object obj)
		{
			if (obj == null)
			{
				return false;
			}

			if (ReferenceEquals(this, obj))
			{
				return true;
			}

			return obj is EBimLine && Equals((EBimLine)obj);
		}

		public override int GetHashCode()
		{
			unchecked
			{
				// Multiplying by 397 before each XOR makes field order matter; unchecked lets
				// overflow wrap. For example, hashes 1 and 2 give 1*397 ^ 2 = 399.
				var hashCode = FirstPoint.GetHashCode();
				hashCode = (hashCode * 397) ^ SecondPoint.GetHashCode();
				hashCode = (hashCode * 397) ^ Color.GetHashCode();
				hashCode = (hashCode * 397) ^ RotationAngles.GetHashCode();

				return hashCode;
			}
		}
		public override int GetChecksum()
		{
			unchecked
			{
				// Starts from the base checksum and mixes in millimetre values through
				// DoubleHelper.GetPersistentHashCode instead of the runtime GetHashCode. Swapping
				// the endpoints changes the result.
				var hashCode = base.GetChecksum();

				hashCode = (hashCode * 397) ^ DoubleHelper.GetPersistentHashCode(FirstPoint.X.GetValueInMm().Value);
				hashCode = (hashCode * 397) ^ DoubleHelper.GetPersistentHashCode(FirstPoint.Y.GetValueInMm().Value);
				hashCode = (hashCode * 397) ^ DoubleHelper.GetPersistentHashCode(FirstPoint.Z.GetValueInMm().Value);
				hashCode = (hashCode * 397) ^ DoubleHelper.GetPersistentHashCode(SecondPoint.X.GetValueInMm().Value);
				hashCode = (hashCode * 397) ^ DoubleHelper.GetPersistentHashCode(SecondPoint.Y.GetValueInMm().Value);
				hashCode = (hashCode * 397) ^ DoubleHelper.GetPersistentHashCode(SecondPoint.Z.GetValueInMm().Value);
				// The color contributes through its own checksum, not its hash code.
				hashCode = (hashCode * 397) ^ Color.GetChecksum();

				return hashCode;
			}
		}
	}
}
