#region using

using System;
using System.Globalization;
using System.Runtime.CompilerServices;

#endregion

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
	/// <summary>
	/// color item(for syscolors)
	/// </summary>
	public readonly partial struct ColorItem : IEquatable<ColorItem>
	{
		private readonly ColorData color;
		private readonly string name;

		/// <summary>
		/// null color item (for ParseStoreWrapper)
		/// </summary>
		public static readonly ColorItem Null = new ColorItem(null, ColorData.Null);

		/// <summary>
		/// constructor
		/// </summary>
		/// <param name="name">name</param>
		/// <param name="color">color</param>
		public ColorItem(string name, ColorData color)
		{
			this.color = color;
			// An empty or null name is replaced by one built from the color, so Name is never
			// empty after construction; only default(ColorItem) keeps a null name.
			this.name = string.IsNullOrEmpty(name) ? CreateName(color) : name;
		}

		/// <summary>
		/// color
		/// </summary>
		public ColorData Color => color;

		/// <summary>
		/// name
		/// </summary>
		public string Name => name;

		#region comparison

		/// <summary>
		/// equality operator
		/// </summary>
		/// <param name="value1">value 1</param>
		/// <param name="value2">value 2</param>
		/// <returns>true for equal</returns>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static bool operator ==(in ColorItem value1, in ColorItem value2)
		{
			// Compares the name with string ordinal equality, matching Equals(ColorItem).
			return value1.color == value2.color && value1.name == value2.name;
		}

		/// <summary>
		/// Inequality operator, the negation of ==.
		/// </summary>
		public static bool operator !=(in ColorItem value1, in ColorItem value2) => !(value1 == value2);

		/// <summary>
		/// equality operator
		/// </summary>
		/// <param name="other">instance to compare</param>
		/// <returns>true for equal</returns>
		public bool Equals(ColorItem other)
		{
			return color.Equals(other.color) && string.Equals(name, other.name, StringComparison.Ordinal);
		}

		/// <summary>
		/// equality operator
		/// </summary>
		/// <param name="obj">instance to compare</param>
		/// <returns>true for equal</returns>
		public override bool Equals(object obj)
		{
			if (obj == null)
				return false;

			return obj is ColorItem && Equals((ColorItem)obj);
		}

		/// <summary>
		/// get hash code
		/// </summary>
		/// <returns>hash code</returns>
		public override int GetHashCode()
		{
			// The 397 multiplier spreads the color hash before mixing in the name; a null name
			// contributes zero.
			return (color.GetHashCode() * 397) ^ (name != null ? name.GetHashCode() : 0);
		}

		#endregion

		/// <summary>
		/// is this a valid color item?
		/// </summary>
		public bool Valid => !string.IsNullOrEmpty(Name) && !Color.IsNull;

		/// <summary>
		/// name creator
		/// </summary>
		/// <param name="color">color</param>
		/// <returns>name</returns>
		private static string CreateName(ColorData color)
		{
			// Opaque colors get a three-part name such as "240, 248, 255"; any other alpha gives
			// four parts with alpha first.
			return color.Alpha == ColorData.OpaqueAlpha
			? string.Format(CultureInfo.InvariantCulture, @"{0}, {1}, {2}",
				color.ValueR, color.ValueG, color.ValueB)
			: string.Format(CultureInfo.InvariantCulture, @"{0}, {1}, {2}, {3}",
				color.Alpha, color.ValueR, color.ValueG, color.ValueB);
		}
	}
}
