#region using

using System;
using System.Runtime.CompilerServices;

#endregion

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
	/// <summary>
	/// directional light data
	/// </summary>
	public sealed class DirectionalLightData : LightData
	{
		private readonly D3Vector direction;

		/// <summary>
		/// constructor
		/// </summary>
		/// <param name="color">color</param>
		/// <param name="direction">direction</param>
		public DirectionalLightData(ColorData color, in D3Vector direction)
			: base(color)
		{
			// A zero vector cannot be normalized, so it is rejected.
			if (direction.IsNull)
				throw new ArgumentException("direction must not be zero vector", "direction");

			// The direction is stored normalized, so Direction always has unit length.
			this.direction = direction.Normalized;
		}

		/// <summary>
		/// light direction
		/// </summary>
		public D3Vector Direction => direction;

		#region interfaces

		/// <summary>
		/// Creates a new ID3Reproducible transformed. This method is used to transform 3D
		/// geometrical primitives on a share base using a 3D linear transformation.
		/// This method is called from a wrapper static function FromID3Reproducible.
		/// See Transform.
		/// </summary>
		/// <param name="trans">trans</param>
		/// <returns>new ID3Reproducible transformed</returns>
		public override ID3Reproducible CreateTransformed(D3Trans trans)
		{
			if (trans is null)
				throw new ArgumentNullException(nameof(trans), "trans must not be null");

			D3Vector newDirection = trans.Transform(direction);

			// A transform that collapses the direction gives null, not an exception, so callers
			// must handle a missing result.
			return newDirection.IsNullVector(Epsilon.NumericEpsilon) ? null :
				new DirectionalLightData(Color, newDirection.Normalized);
		}

		/// <summary>
		/// Creates a new ID3Reproducible moved according to a given displacement vector.
		/// This method is called from a wrapper static function FromID3Reproducible.
		/// See MoveVectorFromGlobal
		/// </summary>
		/// <param name="vector">vector</param>
		/// <returns>new ID3Reproducible moved</returns>
		public override ID3Reproducible CreateMoved(in D3Vector vector)
		{
			// Light direction does not depend on position, so moving keeps the same direction and
			// color.
			return new DirectionalLightData(Color, direction);
		}

		#endregion
	}
}
