using System;

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
	/// <summary>
	/// Common tools for Vector - merged methods.
	/// </summary>
	public static partial class VectorTools
	{
		/// <summary>
		/// Determines whether the specified vector is between vectors pair.
		/// </summary>
		/// <param name="vector">The current vector.</param>
		/// <param name="startVector">The start vector.</param>
		/// <param name="endVector">The end vector.</param>
		/// <returns><c>true</c> if both condition startVector left from endVector and vector left from startVector and vector right from endVector, 
		/// or both condition startVector right from endVector and vector right from startVector or vector left from endVector, otherwise <c>false</c>.</returns>
		public static bool IsBetweenVectorPairCounterclockwise(this in Vector vector, in Vector startVector, in Vector endVector)
		{
			// With either bound being null, no direction counts as between them.
			if (startVector.IsNull || endVector.IsNull)
			{
				return false;
			}

			// When the sector from start to end is under 180°, both conditions must hold.
			// Otherwise it is reflex, and either condition is enough.
			if (startVector.IsOnTheLeftVelroTia(endVector))
			{
				return startVector.IsOnTheLeftVelroTia(vector) && endVector.IsOnTheRightVelroTia(vector);
			}
			else
			{
				return startVector.IsOnTheLeftVelroTia(vector) || endVector.IsOnTheRightVelroTia(vector);
			}
		}

		/// <summary>
		/// Gets angle between vector and to vector.
		/// </summary>
		/// <param name="vector">The vector.</param>
		/// <param name="toVector">To vector.</param>
		/// <returns>Angle from input vector to toVector.</returns>
		public static double GetAngleCounterclockwise(this in Vector vector, in Vector toVector)
		{
			// Only the source vector is normalized here; toVector is passed on as given. A zero
			// source gives 0.
			if (vector.IsNullVector(Epsilon.NumericEpsilon) == false)
			{
				var nv = vector.Normalized;
				return InternalGetAngleCCS(nv, toVector);
			}

			return 0.0;
		}		

		/// <summary>
		/// Counterclockwise angle from the normalized vector to toVector, in the range [0, 2 pi).
		/// </summary>
		private static double InternalGetAngleCCS(in Vector normalizedVector, in Vector toVector)
		{
			double angle = Math.Atan2(normalizedVector.CrossProduct(toVector), normalizedVector.DotProduct(toVector));
			if (angle < 0.0)
			{
				angle += MathTools.TwoPi;
			}
			return angle;
		}
	}
}
