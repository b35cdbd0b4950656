using System;
using System.Collections.Generic;

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
    /// <summary>
    /// Equality comparer for use in collections when reference identity of materials is not wanted.
    /// It is also called directly by MaterialItem.
    /// </summary>
    public class MaterialDataComparer : IEqualityComparer<MaterialData>
    {
	    /// <summary>
	    ///     Check if two <see cref="MaterialData"/> are equal. If both parameters are non-null, all properties must be equal
	    ///     to return true. float.Epsilon is used to compare specular power property.
	    /// </summary>
	    /// <param name="x">The first material to be comparerd.</param>
	    /// <param name="y">The second material to be comparerd.</param>
	    /// <returns>true if both are equal, false otherwise.</returns>
	    public bool Equals(MaterialData x, MaterialData y)
		{
			return EqualMaterials(x, y);
		}

		/// <param name="x">The first material to be comparerd.</param>
		/// <param name="y">The second material to be comparerd.</param>
		/// <returns>true if both are equal, false otherwise.</returns>
		public static bool EqualMaterials(MaterialData x, MaterialData y)
		{
			// Two nulls count as equal, but a null compared with a non-null never does.
			if (ReferenceEquals(x, y)) return true;
			if (y == null || x == null) return false;
			if (!x.Ambient.Equals(y.Ambient)) return false;
			if (!x.Diffuse.Equals(y.Diffuse)) return false;
			if (!x.Emissive.Equals(y.Emissive)) return false;
			if (!x.Specular.Equals(y.Specular)) return false;
			// A difference below float.Epsilon is effectively only an exact match, since
			// float.Epsilon is the smallest positive float.
			if (Math.Abs(x.SpecularPower - y.SpecularPower) >= float.Epsilon) return false;
			return true;
		}

        /// <inheritdoc />
        public int GetHashCode(MaterialData obj)
        {
            return HashCode(obj);
        }

		/// <summary>
		///     Returns hash value for a given MaterialData value.
		///     If the given parameter is null, returns 0, otherwise all of the material's properties are used to calculate hash code.
		/// </summary>
		/// <param name="data"></param>
		/// <returns>An int representing hash code for the given <paramref name="data" /> parameter.</returns>
		public static int HashCode(MaterialData data)
		{
			// Null hashes to 0 so that it stays consistent with EqualMaterials treating two nulls
			// as equal.
			if (data == null) return 0;
			var hashCode = data.Ambient.GetHashCode();
			// Multiplying by 397 before each XOR makes the hash depend on field order, unlike
			// MaterialData.GetHashCode. Overflow wraps silently in the default unchecked context.
			hashCode = (hashCode * 397) ^ data.Diffuse.GetHashCode();
			hashCode = (hashCode * 397) ^ data.Specular.GetHashCode();
			hashCode = (hashCode * 397) ^ data.Emissive.GetHashCode();
			hashCode = (hashCode * 397) ^ data.SpecularPower.GetHashCode();
			return hashCode;
		}
	}
}
