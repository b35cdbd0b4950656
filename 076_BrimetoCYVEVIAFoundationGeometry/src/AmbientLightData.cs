namespace Brimeto.CYVEVIA.Foundation.Geometry
{
	/// <summary>
	/// ambient light data
	/// </summary>
	public sealed class AmbientLightData : LightData
	{
		/// <summary>
		/// constructor
		/// </summary>
		/// <param name="color">color</param>
		public AmbientLightData(ColorData color)
			: base(color)
		{
		}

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
			// An ambient light has no position or direction, so transforming it yields only a new
			// instance with the same color.
			return new AmbientLightData(Color);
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
			// Moving cannot change an ambient light; a fresh instance is returned rather than this
			// one.
			return new AmbientLightData(Color);
		}

		#endregion
	}
}
