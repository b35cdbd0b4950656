namespace Brimeto.CYVEVIA.Foundation.Geometry
{
	/// <summary>
	/// Creates transformed copies of geometry items through their <see cref="IReproducible"/> or
	/// <see cref="ID3Reproducible"/> implementation.
	/// </summary>
	internal static class GeoTransformer
	{
		/// <summary>
		/// A transformed copy of a 2D item as T; null if the item is not reproducible, the
		/// transformation fails or the copy is no T.
		/// </summary>
		internal static T CreateTransformedCopy<T>(object item, Trans trans) where T : class
		{
			return (item as IReproducible)?.CreateTransformed(trans) as T;
		}

		/// <summary>
		/// A transformed copy of a 3D item as T; null if the item is not reproducible, the
		/// transformation fails or the copy is no T.
		/// </summary>
		internal static T CreateTransformedCopy<T>(object item, D3Trans trans) where T : class
		{
			return (item as ID3Reproducible)?.CreateTransformed(trans) as T;
		}
	}
}
