#region using


#endregion

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
	/// <summary>
	/// abstracts light data
	/// </summary>
	public abstract class LightData : ID3Reproducible
	{
		/// <summary>
		/// Color is fixed at construction; subclasses pass it on when creating transformed or moved
		/// copies.
		/// </summary>
		private readonly ColorData color;

		#region interfaces

		/// <summary>
		/// Creates a new ID3Reproducible transformed. This method is used to transform 3D
		/// geometrical primitives on a share base using a 3D linear transformation.
		/// This method is called from a wrapper static function FromID3Reproducible.
		/// See Transform.
		/// </summary>
		/// <param name="trans">trans</param>
		/// <returns>new ID3Reproducible transformed</returns>
		public abstract ID3Reproducible CreateTransformed(D3Trans trans);

		/// <summary>
		/// Creates a new ID3Reproducible moved according to a given displacement vector.
		/// This method is called from a wrapper static function FromID3Reproducible.
		/// See MoveVectorFromGlobal
		/// </summary>
		/// <param name="vector">vector</param>
		/// <returns>new ID3Reproducible moved</returns>
		public abstract ID3Reproducible CreateMoved(in D3Vector vector);

		#endregion

		/// <summary>
		/// constructor
		/// </summary>
		/// <param name="color">color</param>
		protected LightData(ColorData color)
		{
			this.color = color;
		}

		/// <summary>
		/// color
		/// </summary>
		public ColorData Color => color;
	}
}
