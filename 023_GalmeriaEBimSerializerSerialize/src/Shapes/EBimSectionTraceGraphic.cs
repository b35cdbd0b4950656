/*
 * Immutable graphic that pairs a profile with an ordered list of positions. Move and Transform
 * keep the same profile and build a new list of shifted or transformed points. Equality requires
 * equal profiles and the same points in the same order. GetChecksum starts from the profile's
 * checksum and mixes in each point's coordinates in millimetres.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Galmeria.EBimSerializer.Serialize.Extensions;
using Galmeria.EBimSerializer.Serialize.Profiles;
using Galmeria.Geometry.Objects;
using Galmeria.Utils.Point3d;

namespace Galmeria.EBimSerializer.Serialize.Shapes
{
	[Serializable]
	public sealed class EBimSectionTraceGraphic : IEBimGraphic, IChecksumProvider, IEquatable<EBimSectionTraceGraphic>
	{
		public EBimSectionTraceGraphic(IEBimProfile profile, IReadOnlyList<Position3D> points)
		{
			Guard.ThrowIf.Argument.IsNull(profile, nameof(profile));
			Guard.ThrowIf.Argument.IsNull(points, nameof(points));

			Profile = profile;
			// The list is stored as given; Move and Transform build new lists instead of changing
			// it.
			Points = points;
		}

		public IEBimProfile Profile { get; }

		public IReadOnlyList<Position3D> Points { get; }

		public IEBimGraphic Move(Vector3D direction)
		{
			var positionShift = direction.ToPosition();

			// The shift is converted to a position once and added to every point.
			return new EBimSectionTraceGraphic(Profile, Points.Select(point => point + positionShift).ToList());
		}

		public IEBimGraphic Transform(Matrix3d transformMatrix)
		{
			Guard.ThrowIf.Argument.IsNull(transformMatrix, nameof(transformMatrix));

			// Each point goes through the matrix on its own; the profile is reused unchanged.
			return new EBimSectionTraceGraphic(Profile, Points.Select(point => (point.ToPoint3d() * transformMatrix).ToPosition()).ToList());
		}

		public bool Equals(EBimSectionTraceGraphic other)
		{
			if (other == null)
			{
				return false;
			}

			if (ReferenceEquals(this, other))
			{
				return true;
			}

			// SequenceEqual is order-sensitive, so the same points in another order are not equal.
			return Equals(Profile, other.Profile) && Points.SequenceEqual(other.Points);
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

			return obj is EBimSectionTraceGraphic && Equals((EBimSectionTraceGraphic)obj);
		}

		public override int GetHashCode()
		{
			var hashCode =  Profile.GetHashCode();

			Points.Aggregate(hashCode, (current, point) => current * 397 + point.GetHashCode());

			return hashCode;
		}

		public int GetChecksum()
		{
			// With an empty Points list the result is the profile's checksum alone.
			var hashCode = Profile.GetChecksum();

			foreach (var point in Points)
			{
				// X, Y and Z are mixed per point in list order, so reordering points changes the
				// checksum.
				hashCode = (hashCode * 397) ^ DoubleHelper.GetPersistentHashCode(point.X.GetValueInMm().Value);
				hashCode = (hashCode * 397) ^ DoubleHelper.GetPersistentHashCode(point.Y.GetValueInMm().Value);
				hashCode = (hashCode * 397) ^ DoubleHelper.GetPersistentHashCode(point.Z.GetValueInMm().Value);
			}

			return hashCode;
		}
	}
}
